using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Model;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Properties;

namespace RALVORIA.Client.UI_Base
{
    public partial class SetForm_Visible : CCSkinMain
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="filesObj">文档实体对象</param>
        public SetForm_Visible(FilesEntity filesObj)
        {
            try
            {
                InitializeComponent();
                // A null document closes the form at once. Load and the save button then find no
                // FilesEntity in Tag.
                if (filesObj == null) this.FormClose_Func();
                this.Tag = filesObj;
                // These handlers are shared with other dialogs and are attached here, not in the
                // designer.
                this.FormClosed += MainUIEventHandler.ShowDialogFormClosed;
                this.skinPicBox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
                this.skinPicBox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
            }
            catch (Exception)
            {
                this.FormClose_Func();
            }
        }

        private void SetForm_Visible_Load(object sender, EventArgs e)
        {
            this.FormInit_Func();
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_Close_Click(object sender, EventArgs e)
        {
            this.FormClose_Func();
        }

        /// <summary>
        /// 双击添加选择角色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="es"></param>
        private void chatListBox_DoubleClickSubItem(object sender, ChatListEventArgs e, MouseEventArgs es)
        {
            if (es.Button == MouseButtons.Left)
            {
                ChatListSubItem subitem = e.MouseOnSubItem;
                if (subitem == null) return;
                DataTable dt = this.skinDataGridView_role.DataSource as DataTable;
                if (dt == null) dt = new DataTable();
                // The 50-department limit is only enforced here when the user adds one. Rows
                // loaded from the saved choices in VisibleRoleList_Completed are not counted
                // against it.
                if (dt.Rows.Count >= 50)
                {
                    MsgBox.Show("已经选择50个部门，超出了限制！", "提示信息", MsgBoxIcon.Warning);
                    return;
                }
                DataRow dr = dt.NewRow();
                dr["icon"] = new Bitmap(Resources.hy_1, 16, 16);
                dr["name"] = subitem.NicName;
                dr["del"] = Resources.del;
                dr["info"] = subitem.Tag;
                dt.Rows.Add(dr);
                this.skinDataGridView_role.DataSource = dt;
                this.skinDataGridView_role.ClearSelection();
                this.skinLbl_seltitle.Text = string.Format("已选择{0}个部门", dt.Rows.Count);
                // The department moves from the left list to the grid, so it can never be added
                // twice. Removing a row in skinDataGridView_CellClick puts it back.
                chatListBox_role.Items[0].SubItems.Remove(subitem);
            }
        }
        /// <summary>
        /// 已选择角色删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SkinDataGridView dg = sender as SkinDataGridView;
            // Only a click on the del image column removes a row. Clicks on any other cell are
            // ignored.
            if (dg.Columns[e.ColumnIndex].DataPropertyName.ToLower() == "del")
            {
                DataGridViewRow dbr = dg.Rows[e.RowIndex];
                if (dbr != null)
                {
                    // A new item is rebuilt from the name and the hidden info column. The id is
                    // kept in Tag so that the filter in SearchList_Completed and a later add both
                    // see the same value.
                    ChatListSubItem sitem = new ChatListSubItem(0, dbr.Cells["name"].Value.ToString(), string.Empty, "部门", ChatListSubItem.UserStatus.Away, Resources.hy_1)
                    {
                        Tag = dbr.Cells["info"].Value
                    };
                    // The group is recreated if it is missing, because the left list may still be
                    // empty when the user removes a row.
                    if (this.chatListBox_role.Items.Count < 1)
                        this.chatListBox_role.Items.Add(new ChatListItem("部门列表", true));
                    chatListBox_role.Items[0].SubItems.Add(sitem);
                    dg.Rows.Remove(dbr);
                    this.skinLbl_seltitle.Text = string.Format("已选者{0}个部门", dg.Rows.Count);
                }
            }
        }
        /// <summary>
        /// 搜索部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The loading gif is hidden again by SearchList_Completed or SearchList_Failed.
            gifBox_loading.Visible = true;
            string searchKey = this.skinTxtBox_Search.Text;
            VisiblePersonBiz.GetUserRoleList(SearchList_Completed, SearchList_Failed, searchKey);
        }
        /// <summary>
        /// 设置文档可见人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_sure_Click(object sender, EventArgs e)
        {
            FilesEntity file = this.Tag as FilesEntity;
            if (file == null)
            {
                MsgBox.Show("设置可见人失败，请关闭重试！", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            DataTable dt = this.skinDataGridView_role.DataSource as DataTable;
            if (dt.Rows.Count < 1)
            {
                MsgBox.Show("请先选择部门", "提示信息", MsgBoxIcon.Warning);
                return;
            }

            string code = this.skinText_code.Text;
            string skinCodeStr = this.skinCode.CodeStr;

            if (string.IsNullOrWhiteSpace(code))
            {
                MsgBox.Show("请输入验证码", "提示信息", MsgBoxIcon.Warning);
                return;
            }

            // The captcha check ignores case and trims the typed text. This fits the code
            // characters, which are digits and capital letters only.
            if (!code.Trim().ToLower().Equals(skinCodeStr.ToLower()))
            {
                MsgBox.Show("验证码不正确", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            List<string> roles = new List<string>();
            foreach (DataRow dr in dt.Rows)
                roles.Add(dr["info"].ToString());

            // The info column holds the department id for both loaded and added rows. These ids
            // are the list that gets sent to the back end.
            VisiblePersonBiz.SetFolderVisibleRole(file.Id, roles, this.DataSave_Completed, this.DataSave_Failed);
            gifBox_loading.Visible = true;
            // The button is disabled while the save is running, so the save cannot be sent twice.
            // DataSave_Failed enables it again, and a successful save closes the form.
            this.skinBtn_sure.Enabled = false;
        }
        /// <summary>
        /// 界面加载初始
        /// </summary>
        private void FormInit_Func()
        {
            gifBox_loading.Visible = true;
            DataTable dt = new DataTable();
            // The column names icon, name, del and info are the keys the handlers use, so they
            // must match the strings used there.
            dt.Columns.Add(new DataColumn("icon", typeof(Image)));
            dt.Columns.Add(new DataColumn("name"));
            dt.Columns.Add(new DataColumn("del", typeof(Image)));
            dt.Columns.Add(new DataColumn("info"));
            this.skinDataGridView_role.DataSource = dt;
            this.skinDataGridView_role.Columns["icon"].Width = 16;
            this.skinDataGridView_role.Columns["name"].Width = 243;
            this.skinDataGridView_role.Columns["del"].Width = 16;
            // info holds the id and is only used in code. It is never shown to the user.
            this.skinDataGridView_role.Columns["info"].Visible = false;

            FilesEntity filesEntity = this.Tag as FilesEntity;
            //设置文档可见人标识
            string fileId = filesEntity.Id;
            // This runs from Load, after the constructor has set Tag. The same failure handler as
            // the search is used to hide the loading gif and show the message.
            VisiblePersonBiz.GetFolderVisibleRole(fileId, VisibleRoleList_Completed, this.SearchList_Failed);
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void FormClose_Func()
        {
            this.Close();
        }
        /// <summary>
        /// 加载文档已选择角色成功
        /// </summary>
        /// <param name="mapList"></param>
        private void VisibleRoleList_Completed(List<FileRoleResultParam> mapList)
        {
            if (mapList != null && mapList.Count > 0)
            {
                // Back-end callbacks arrive off the UI thread, so every change to a control is
                // marshalled through BeginInvoke.
                this.BeginInvoke(new Action(() =>
                {
                    DataTable dt = this.skinDataGridView_role.DataSource as DataTable;
                    if (dt == null) dt = new DataTable();
                    mapList.ForEach(p =>
                    {
                        DataRow dr = dt.NewRow();
                        dr["icon"] = new Bitmap(Resources.hy_1, 16, 16);
                        dr["name"] = p.Name;
                        dr["del"] = Resources.del;
                        dr["info"] = p.Id;
                        dt.Rows.Add(dr);
                    });
                    this.skinDataGridView_role.DataSource = dt;
                    this.skinDataGridView_role.ClearSelection();
                    this.skinLbl_seltitle.Text = string.Format("已选择{0}个部门", dt.Rows.Count);
                }));
            }
            // The department list is loaded only after the existing choices have been queued onto
            // the UI thread. That way the filter in SearchList_Completed can already see them in
            // the grid. If this call went first, already chosen departments could show up on both
            // sides.
            VisiblePersonBiz.GetUserRoleList(SearchList_Completed, SearchList_Failed, "");
        }
        /// <summary>
        /// 查询用户角色成功
        /// </summary>
        /// <param name="roleList"></param>
        private void SearchList_Completed(List<RoleResultParam> roleList)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.gifBox_loading.Visible = false;
                ChatListItem it1 = new ChatListItem("部门列表", true);
                if (roleList != null)
                {
                    DataTable dt = this.skinDataGridView_role.DataSource as DataTable;
                    if (dt == null) dt = new DataTable();
                    foreach (DataRow item in dt.Rows)
                    {
                        // Departments that are already selected are dropped from the result list,
                        // so the left list never offers one that is on the right. If there is no
                        // match, FirstOrDefault gives null and Remove finds nothing to remove, so
                        // the list is unchanged.
                        roleList.Remove(roleList.FirstOrDefault(p => p.Id == item["info"].ToString()));
                    }
                    foreach (RoleResultParam role in roleList)
                    {
                        ChatListSubItem sitem = new ChatListSubItem(0, role.Name ?? "", string.Empty, "部门", ChatListSubItem.UserStatus.Away, Resources.hy_1)
                        {
                            Tag = role.Id ?? ""
                        };
                        it1.SubItems.Add(sitem);
                    }
                }
                // The whole left list is rebuilt as a single group. The add and remove handlers
                // rely on this because they only ever work with Items[0].
                this.chatListBox_role.Items.Clear();
                this.chatListBox_role.Items.Add(it1);
            }));
        }

        private void SearchList_Failed(string msg)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.gifBox_loading.Visible = false;
                MsgBox.Show(msg, "提示信息", MsgBoxIcon.Error);
            }));
        }
        /// <summary>
        /// 保存可见人成功
        /// </summary>
        private void DataSave_Completed()
        {
            this.BeginInvoke(new Action(() =>
            {
                this.gifBox_loading.Visible = false;
                this.FormClose_Func();
            }));
        }
        /// <summary>
        /// 保存可见人失败
        /// </summary>
        /// <param name="msg"></param>
        private void DataSave_Failed(string msg)
        {
            this.BeginInvoke(new Action(() =>
            {
                this.gifBox_loading.Visible = false;
                this.skinBtn_sure.Enabled = true;
                MsgBox.Show(msg, "提示信息", MsgBoxIcon.Error);
            }));
        }
        /// <summary>
        /// 截取一定长度的字符串
        /// </summary>
        /// <param name="inputStr">输入字符</param>
        /// <param name="maxLength">控制长度(半角数)，为全角数的1/2</param>
        /// <param name="endStr">保留字符</param>
        /// <returns></returns>
        private string StringTruncat(string inputStr, int maxLength, string endStr)
        {
            // Null or empty input comes back unchanged, and so does any string when maxLength is
            // below 1, so no endStr is added in those cases.
            if (string.IsNullOrEmpty(inputStr)) return inputStr;
            if (maxLength < 1) return inputStr;
            byte[] bytes = Encoding.Default.GetBytes(inputStr);
            // maxLength counts half-width units, and each unit is one byte in Encoding.Default.
            // With maxLength 5, a string of 10 bytes or fewer is returned whole.
            if (maxLength * 2 >= bytes.Length)
                return inputStr;

            string rststr = inputStr.Substring(0, maxLength);
            int i = 0;
            // Characters are added one at a time until the byte count reaches maxLength * 2. For
            // example, four characters of two bytes each give 8 bytes, and with maxLength 5 the
            // loop stops at five characters, 10 bytes. The maxLength * 2 check above guarantees
            // the input has more bytes than that, so the loop ends before it runs past the string.
            while (Encoding.Default.GetBytes(rststr).Length < maxLength * 2)
            {
                i++;
                rststr = inputStr.Substring(0, maxLength + i);
            }

            return rststr + endStr;
        }
    }
}
