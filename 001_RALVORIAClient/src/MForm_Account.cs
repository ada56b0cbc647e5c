/*
 * Manages sub-accounts and departments in two grid tabs of a modal settings form. Every list load
 * and every delete runs as a ThreadPool work item from AccountThreadEvent. Results come back
 * through the static SendHandlerAccountManage.eventSend event into ReceiveParam, which routes each
 * one by its AccountFromEnum value to a handler on threadevent. The public methods lower down
 * rebuild a grid from a result list or show a success or error box. FormInit_Func must run before
 * any refresh, because it creates threadevent and subscribes ReceiveParam; both close paths
 * unsubscribe. Each grid row keeps its source object in Row.Tag, which the delete, edit and quota
 * code read back.
 */
using CCWin;
using CCWin.SkinControl;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    public partial class MForm_Account : CCSkinMain
    {
        /// <summary>
        /// Created in FormInit_Func with this form. ReceiveParam hands every result to it, so it is
        /// null until Load has run.
        /// </summary>
        AccountThreadEvent threadevent;

        /// <summary>
        /// 退出登录（修改当前登录账号的密码后）
        /// </summary>
        public EditAccountForm.ExitAppHandler ExitAppFunc;

        #region Form初始化事件
        /// <summary>
        /// 构造函数
        /// </summary>
        public MForm_Account()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Form Load 初始化操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MForm_Account_Load(object sender, EventArgs e)
        {
            // Runs on Load, so the window handle already exists for the BeginInvoke calls in the
            // refresh methods.
            FormInit_Func();
        }
        #endregion

        #region FormClose事件
        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            // Goes through FormClose_Func, so the eventSend subscription is dropped before the
            // form closes.
            FormClose_Func();
        }
        #endregion

        #region 帐号Tabcontrol选择事件
        private void skinTabControllist_Click(object sender, EventArgs e)
        {
            // Clicking a tab header reloads whichever page is now selected. This handler is
            // attached in FormInit_Func.
            if (skinTabControllist.SelectedTab == skinTabPage_account)
            {
                RefreshDgv_account();
            }
            if (skinTabControllist.SelectedTab == skinTabPage_role)
            {
                RefreshDgv_role();
            }
        }
        #endregion

        #region 子账号管理事件
        /// <summary>
        /// 子账号TabPage选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinTabPage_account_Enter(object sender, EventArgs e)
        {
            RefreshDgv_account();
        }
        /// <summary>
        /// 部门TabPage选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinTabPage_role_Enter(object sender, EventArgs e)
        {
            RefreshDgv_role();
        }
        /// <summary>
        /// 新增子账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_Add_Click(object sender, EventArgs e)
        {
            // UserCount is the quota read from the ini file. A missing key counts as 0, and a
            // non-numeric value makes Convert.ToInt32 throw.
            var userCount = Convert.ToInt32(FileTools.ReadSysSetIniString("UserCount") ?? "0");
            var userNum = 0;
            // Only rows whose Tag is an AccResultParam with IsDelete 0 count as used. Pending rows
            // (IsDelete -1) and rows without a Tag are left out.
            if (!skinDgv_account.Rows.IsNull())
            {
                foreach (DataGridViewRow Dr in skinDgv_account.Rows)
                {
                    var tag = Dr.Tag as AccResultParam;
                    if (tag.IsNull()) continue;
                    if (tag.IsDelete == 0) userNum++;
                }
            }
            // Blocks when no slot would remain. For example, UserCount 5 with 4 counted rows gives
            // 4+1 >= 5 and stops here; with 3 rows it passes.
            if ((userNum + 1) >= userCount)
            {
                // A non-blank ParentUserId other than Uuid.Empty marks the login as a sub-account,
                // which is only told to ask the main account. Any other login is offered
                // ChargeHelper.UserCharge.
                var parentUserId = !string.IsNullOrWhiteSpace(FileTools.ReadSysSetIniString("ParentUserId")) && (FileTools.ReadSysSetIniString("ParentUserId") != (string)Uuid.Empty);
                if (!parentUserId)
                {
                    if (DialogResult.Yes == MsgBox.Show("剩余可建用户数：0个，是否立即增加用户数！", "提示信息", MsgBoxBtn.YesNo, MsgBoxIcon.Warning))
                        ChargeHelper.UserCharge(true);
                }
                else
                    MsgBox.Show("剩余可建用户数：0个，请联系主账号增加用户数！", "提示信息", MsgBoxBtn.OK, MsgBoxIcon.Warning);
                return;
            }
            // The add form gets RefreshDgv_account as its callback and the slots left after this
            // one: UserCount 5 with 3 used passes 5-3-1 = 1. It is disposed here only when it
            // returns OK.
            var form = new AddAccountForm(RefreshDgv_account, userCount - userNum - 1);
            if (form.ShowDialog() == DialogResult.OK)
            {
                form.Dispose();
            }
        }
        /// <summary>
        /// 删除子账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_Del_Click(object sender, EventArgs e)
        {
            // Each row whose Selected cell converts to true adds the UserId of its Tag. The cell
            // holds either a bool or the "True"/"False" strings written by the click handler, and
            // Convert.ToBoolean reads both.
            var accparam = new AccRequestParam() { UserIds = new List<string>() };
            foreach (DataGridViewRow Dr in skinDgv_account.Rows)
            {
                if (Convert.ToBoolean(Dr.Cells["Selected"].Value))
                    accparam.UserIds.Add(((AccResultParam)Dr.Tag).UserId);
            }
            // Nothing is queued when no row is ticked.
            if (accparam.UserIds.Count < 1)
            {
                MsgBox.Show("请选择需要删除的子账号", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            // Only a Yes answer queues the delete. On User_DelSuccess, ShowSuccessMsg reloads this
            // grid.
            if (DialogResult.Yes == MsgBox.Show("确定需要删除所选子账号吗？", "提示信息", MsgBoxBtn.YesNo, MsgBoxIcon.Question))
                ThreadPool.QueueUserWorkItem(AccountThreadEvent.DelChildAccountList, accparam);
        }
        /// <summary>
        /// 刷新子账号列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_Ref_Click(object sender, EventArgs e)
        {
            RefreshDgv_account();
        }

        #region 全选
        private void checkBox_uAllslt_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow Dr in skinDgv_account.Rows)
            {
                // Writes the header state into every row. DvgChkbox_account detaches this handler
                // when it sets the box from code, so that path leaves the rows alone.
                Dr.Cells["Selected"].Value = checkBox_uAllslt.Checked;
            }
        }
        #endregion

        #region 列表监听是否选中控制
        private void skinDgv_account_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            // Columns are matched by DataPropertyName, compared case-insensitively through
            // ToLower.
            if (((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName.ToLower() == "selected")
            {
                var value = skinDgv_account.Rows[e.RowIndex].Cells["Selected"].Value;
                try
                {
                    // The Selected column is ReadOnly, so the tick is toggled here and stored as
                    // the string "True" or "False". A value Convert.ToBoolean cannot read leaves
                    // the cell unchanged.
                    skinDgv_account.Rows[e.RowIndex].Cells["Selected"].Value = (!Convert.ToBoolean(value)).ToString();
                }
                catch (Exception) { }
                checkBox_uAllslt.Focus();
                // The header box ends up checked only when every row reads true, and an unreadable
                // value counts as unticked. For example, three rows with one false leave it
                // unchecked.
                bool flag = true;
                foreach (DataGridViewRow Dr in skinDgv_account.Rows)
                {
                    try
                    {
                        if (!Convert.ToBoolean(Dr.Cells["Selected"].Value))
                        {
                            flag = false;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        flag = false;
                        break;
                    }
                }
                DvgChkbox_account(flag);
            }
            // A click in the link column opens the editor for the row's Tag.
            if (((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName.ToLower() == "oprcolu")
            {
                var acc = (AccResultParam)skinDgv_account.Rows[e.RowIndex].Tag;

                // A pending row (IsDelete -1) must pass the same quota check as a new account
                // before its editor opens, because pending rows are not counted as used.
                if (acc.IsDelete == -1)
                {
                    var userNum = 0;
                    var userCount = Convert.ToInt32(FileTools.ReadSysSetIniString("UserCount") ?? "0");
                    if (!skinDgv_account.Rows.IsNull())
                    {
                        foreach (DataGridViewRow Dr in skinDgv_account.Rows)
                        {
                            var tag = Dr.Tag as AccResultParam;
                            if (tag.IsNull()) continue;
                            if (tag.IsDelete == 0) userNum++;
                        }
                    }
                    if ((userNum + 1) >= userCount)
                    {
                        var parentUserId = !string.IsNullOrWhiteSpace(FileTools.ReadSysSetIniString("ParentUserId")) && (FileTools.ReadSysSetIniString("ParentUserId") != (string)Uuid.Empty);
                        if (!parentUserId)
                        {
                            if (DialogResult.Yes == MsgBox.Show("剩余可建用户数：0个，是否立即增加用户数！", "提示信息", MsgBoxBtn.YesNo, MsgBoxIcon.Warning))
                                ChargeHelper.UserCharge(true);
                        }
                        else
                            MsgBox.Show("剩余可建用户数：0个，请联系主账号增加用户数！", "提示信息", MsgBoxBtn.OK, MsgBoxIcon.Warning);
                        return;
                    }
                }

                // The editor gets the refresh callback, the row's AccResultParam as Tag, and this
                // form's ExitAppFunc.
                var form = new EditAccountForm(RefreshDgv_account) { Tag = acc, ExitAppFunc = ExitAppFunc };
                if (form.ShowDialog() == DialogResult.OK)
                {
                    form.Dispose();
                }
            }
        }

        #endregion

        #endregion

        #region 部门管理事件
        /// <summary>
        /// 新增部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_rAdd_Click(object sender, EventArgs e)
        {
            // Opened without a Tag. The edit path in skinDgv_role_CellClick sets Tag to the row's
            // RoleResultParam instead.
            var form = new EditRoleForm(RefreshDgv_role) { Text = "新增部门" };
            if (form.ShowDialog() == DialogResult.OK) form.Dispose();
        }
        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_rDel_Click(object sender, EventArgs e)
        {
            // Same pattern as skinBtn_Del_Click, collecting the Id of each ticked row's
            // RoleResultParam into RoleIds.
            var roleparam = new AccRequestParam { RoleIds = new List<string>() };
            foreach (DataGridViewRow Dr in skinDgv_role.Rows)
            {
                if (Convert.ToBoolean(Dr.Cells["rSelected"].Value))
                    roleparam.RoleIds.Add(((RoleResultParam)Dr.Tag).Id);
            }
            if (roleparam.RoleIds.Count < 1)
            {
                MsgBox.Show("请选择需要删除的部门", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            // On Role_DelSuccess, ShowSuccessMsg reloads this grid.
            if (DialogResult.Yes == MsgBox.Show("确定需要删除所选部门吗？", "提示信息", MsgBoxBtn.YesNo, MsgBoxIcon.Question))
                ThreadPool.QueueUserWorkItem(AccountThreadEvent.DelRoleList, roleparam);
        }
        /// <summary>
        /// 刷新部门列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_rRef_Click(object sender, EventArgs e)
        {
            RefreshDgv_role();
        }

        #region 全选
        private void checkBox_rAllslt_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow Dr in skinDgv_role.Rows)
            {
                // Mirror of the account tab's select-all, on the rSelected cells.
                Dr.Cells["rSelected"].Value = checkBox_rAllslt.Checked;
            }
        }
        #endregion

        #region 列表监听是否选中控制
        private void skinDgv_role_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Same toggle and header-sync logic as skinDgv_account_CellClick, on the rSelected and
            // rOprColu columns. Department edits have no quota check.
            if (((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName.ToLower() == "rselected")
            {
                var value = skinDgv_role.Rows[e.RowIndex].Cells["rSelected"].Value;
                try
                {
                    skinDgv_role.Rows[e.RowIndex].Cells["rSelected"].Value = (!Convert.ToBoolean(value)).ToString();
                }
                catch (Exception) { }
                checkBox_rAllslt.Focus();
                bool flag = true;
                foreach (DataGridViewRow Dr in skinDgv_role.Rows)
                {
                    try
                    {
                        if (!Convert.ToBoolean(Dr.Cells["rSelected"].Value))
                        {
                            flag = false;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        flag = false;
                        break;
                    }
                }
                DvgChkbox_role(flag);
            }
            if (((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName.ToLower() == "roprcolu")
            {
                var role = (RoleResultParam)skinDgv_role.Rows[e.RowIndex].Tag;
                var form = new EditRoleForm(RefreshDgv_role) { Tag = role };
                if (form.ShowDialog() == DialogResult.OK) form.Dispose();
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Form初始化方法
        /// </summary>
        private void FormInit_Func()
        {
            // threadevent must exist before ReceiveParam can run, so it is built before the
            // subscription.
            threadevent = new AccountThreadEvent(this);
            // eventSend is static, so without removal the form stays referenced and keeps
            // receiving results after it closes.
            SendHandlerAccountManage.eventSend += new AccountManageHandler(ReceiveParam);

            skinPicBox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            skinPicBox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
            this.FormClosed += MainUIEventHandler.ShowDialogFormClosed;
            // A new delegate over the same method and target compares equal, so this removes the
            // subscription made above. FormClose_Func removes it too, and removing one that is
            // already gone does nothing.
            this.FormClosed += (s, args) => SendHandlerAccountManage.eventSend -= new AccountManageHandler(ReceiveParam);
            skinTabControllist.Click += skinTabControllist_Click;


            // Starts on the account tab and loads it directly, because selecting a tab from code
            // does not raise the tab control's Click.
            skinTabControllist.SelectedTab = skinTabPage_account;
            RefreshDgv_account();
        }
        /// <summary>
        /// Form关闭方法
        /// </summary>
        private void FormClose_Func()
        {
            // Unsubscribes before Close; the FormClosed lambda repeats this with no effect.
            SendHandlerAccountManage.eventSend -= ReceiveParam;
            this.Close();
        }
        /// <summary>
        /// 刷新帐号Dvg
        /// </summary>
        private void RefreshDgv_account()
        {
            var parentUserId = FileTools.ReadSysSetIniString("ParentUserId");
            string parridforsearch;
            // A sub-account lists under its parent's id, so every user in one company sees the
            // same list. Only an empty ParentUserId or Uuid.Empty uses the user's own id.
            if (!string.IsNullOrEmpty(parentUserId) && parentUserId != Uuid.Empty.ToString()) parridforsearch = parentUserId; else parridforsearch = FileTools.ReadSysSetIniString("userid");
            // The request carries only the owner id chosen above.
            var accparam = new AccRequestParam { ParentUserId = parridforsearch };

            // The reset is posted to the UI thread's message queue, so it runs later rather than
            // inline, while the fetch is queued on the ThreadPool right after. Add stays disabled
            // until UserDgvBindingSourceFunc re-enables it.
            this.BeginInvoke(new Action(() =>
            {
                DgvClearData(skinDgv_account);
                DvgChkbox_account(false);
                skinBtn_Add.Enabled = false;
                gifBox_uLoading.Visible = true;
                skinLbl_uNodata.Visible = false;
            }));

            ThreadPool.QueueUserWorkItem(AccountThreadEvent.GetChildAccountList, accparam);
        }
        /// <summary>
        /// checkbox控制
        /// </summary>
        /// <param name="flag"></param>
        private void DvgChkbox_account(bool flag)
        {
            // Returns early when the box already matches. Otherwise CheckedChanged is detached
            // around the write, so setting the header from code does not overwrite every row's
            // tick.
            if (checkBox_uAllslt.Checked == flag) return;
            checkBox_uAllslt.CheckedChanged -= new System.EventHandler(this.checkBox_uAllslt_CheckedChanged);
            checkBox_uAllslt.Checked = flag;
            checkBox_uAllslt.CheckedChanged += new System.EventHandler(this.checkBox_uAllslt_CheckedChanged);
        }
        /// <summary>
        /// 刷新部门Dvg
        /// </summary>
        private void RefreshDgv_role()
        {
            var parentUserId = FileTools.ReadSysSetIniString("ParentUserId");
            string parridforsearch;
            // Same owner-id rule as RefreshDgv_account.
            if (!string.IsNullOrEmpty(parentUserId) && parentUserId != Uuid.Empty.ToString()) parridforsearch = parentUserId; else parridforsearch = FileTools.ReadSysSetIniString("userid");

            var roleparam = new SearchRoleRequestParam { ParentUserId = parridforsearch };

            // Unlike the account tab, no button is disabled while the department list loads.
            this.BeginInvoke(new Action(() =>
            {
                DgvClearData(skinDgv_role);
                DvgChkbox_role(false);
                gifBox_rLoading.Visible = true;
                skinLbl_rNodata.Visible = false;
            }));

            ThreadPool.QueueUserWorkItem(AccountThreadEvent.GetRoleList, roleparam);
        }
        /// <summary>
        /// checkbox控制
        /// </summary>
        /// <param name="flag"></param>
        private void DvgChkbox_role(bool flag)
        {
            // Same detach-write-reattach guard as DvgChkbox_account, for the department header
            // box.
            if (checkBox_rAllslt.Checked == flag) return;
            checkBox_rAllslt.CheckedChanged -= new System.EventHandler(this.checkBox_rAllslt_CheckedChanged);
            checkBox_rAllslt.Checked = flag;
            checkBox_rAllslt.CheckedChanged += new System.EventHandler(this.checkBox_rAllslt_CheckedChanged);
        }
        /// <summary>
        /// Dgv数据处理
        /// </summary>
        /// <param name="dgv"></param>
        private void DgvClearData(DataGridView dgv)
        {
            // The grid is bound to a DataTable built by the binding methods. Before the first load
            // DataSource is null and nothing happens; after that, rows are cleared in place and
            // the same table is rebound.
            DataTable dt = (DataTable)dgv.DataSource;
            if (dt == null) return;
            dt.Rows.Clear();
            dgv.DataSource = dt;
        }

        #region 子线程执行完毕 处理方法
        /// <summary>
        /// 多线程处理方法
        /// </summary>
        /// <param name="msg"></param>
        private void ReceiveParam(object sender, object msg)
        {
            // The payload arrives as sender and the kind of result as msg. Values that are not
            // enums are dropped.
            if (msg.GetType().IsEnum)
            {
                // Enum values without a case here are ignored.
                switch ((AccountFromEnum)msg)
                {
                    case AccountFromEnum.User_ResultList:
                        // as yields null when the payload is of another type.
                        threadevent.UserDgvBindingSource_Handler(sender as List<AccResultParam>);
                        break;
                    case AccountFromEnum.Role_ResultList:
                        threadevent.RoleDvgBindingSource_Handler(sender as List<RoleResultParam>);
                        break;

                    case AccountFromEnum.User_DelSuccess:
                    case AccountFromEnum.Role_DelSuccess:
                    case AccountFromEnum.Use_SaveSuccess:
                        // Success and error handlers receive an array of the enum and the
                        // payload's text, the shape ShowSuccessMsg and ShowErrMsg read at indexes
                        // 0 and 1.
                        threadevent.ShowSuccessMsg_Handler(new object[] { (AccountFromEnum)msg, sender.ToString() });
                        break;
                    case AccountFromEnum.User_ErrMsg:
                    case AccountFromEnum.Role_ErrMsg:
                    case AccountFromEnum.Use_ErrMsg:
                    case AccountFromEnum.UseList_ErrMsg:
                    case AccountFromEnum.UseEList_ErrMsg:
                    case AccountFromEnum.ErrMsg:
                        threadevent.ShowErrMsg_Handler(new object[] { (AccountFromEnum)msg, sender.ToString() });
                        break;
                }
            }
        }
        /// <summary>
        /// 子帐号列表 BindingSource数据处理
        /// </summary>
        /// <param name="userlist"></param>
        public void UserDgvBindingSourceFunc(List<AccResultParam> userlist)
        {
            try
            {
                // Add is re-enabled on any result, empty or not, undoing the disable set by
                // RefreshDgv_account.
                skinBtn_Add.Enabled = true;
                // A null or empty list shows the no-data label and leaves the grid as the refresh
                // cleared it.
                if (userlist == null || userlist.Count < 1)
                {
                    gifBox_uLoading.Visible = false;
                    skinLbl_uNodata.Visible = true;
                    return;
                }
                gifBox_uLoading.Visible = false;
                skinLbl_uNodata.Visible = false;
                DataTable dt = (DataTable)skinDgv_account.DataSource;
                // A new DataTable is built every time. Its column names match the DataPropertyName
                // of the designer columns, which is how the values reach the grid.
                dt = new DataTable();
                dt.Columns.Add(new DataColumn("Selected"));
                dt.Columns.Add(new DataColumn("UserName"));
                dt.Columns.Add(new DataColumn("TelNo"));
                dt.Columns.Add(new DataColumn("RoleName"));
                dt.Columns.Add(new DataColumn("CreatedTime"));
                dt.Columns.Add(new DataColumn("OprColu"));
                dt.Columns.Add(new DataColumn("Id"));
                dt.Rows.Clear();
                userlist.ForEach(p =>
                {
                    DataRow dr = dt.NewRow();
                    dr["Selected"] = false;
                    dr["UserName"] = p.UserName;
                    dr["TelNo"] = p.Phone;
                    dr["RoleName"] = p.AccountRoleName;
                    // Convert.ToDateTime converts CreatedTime, which is then shown with the
                    // pattern yyyy/MM/dd HH:mm:ss. A value it cannot convert throws and lands in
                    // the catch below.
                    dr["CreatedTime"] = Convert.ToDateTime(p.CreatedTime).ToString("yyyy/MM/dd HH:mm:ss");
                    // Pending rows (IsDelete -1) show a pending-review link instead of edit. Both
                    // open the editor through the OprColu click.
                    dr["OprColu"] = p.IsDelete == -1 ? "待审核" : "编辑";
                    dr["Id"] = p.Id;
                    dt.Rows.Add(dr);
                });

                skinDgv_account.DataSource = dt;
                skinDgv_account.ClearSelection();

                // Grid row i is paired with userlist[i], which holds because rows come from the
                // table in list order and the columns are not sortable. The link colours can only
                // be set here, once binding has created the cells.
                for (int i = 0; i < userlist.Count; i++)
                {
                    if (userlist[i].IsDelete == -1)
                    {
                        var dc = skinDgv_account.Rows[i].Cells["OprColu"] as DataGridViewLinkCell;
                        dc.LinkColor = Color.Red;
                        dc.ActiveLinkColor = Color.Red;
                        dc.VisitedLinkColor = Color.Red;
                    }

                    // Tag holds the source object that the delete, edit and quota code read back.
                    skinDgv_account.Rows[i].Tag = userlist[i];
                }
                //设置checkbox checked状态
                foreach (DataGridViewRow Dr in skinDgv_account.Rows)
                {
                    // Clears each tick and keeps the header unchecked without firing its handler.
                    Dr.Cells["Selected"].Value = false;
                    DvgChkbox_account(false);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the table is reported in an error box.
                MsgBox.Show("获取子账号列表异常，" + ex.Message, "错误提示", MsgBoxIcon.Error);
            }
        }
        /// <summary>
        /// 部门列表 BindingSource数据处理
        /// </summary>
        /// <param name="rolelist"></param>
        public void RoleDvgBindingSourceFunc(List<RoleResultParam> rolelist)
        {
            try
            {
                // Same as the account list, except there is no Add button to re-enable.
                if (rolelist == null || rolelist.Count < 1)
                {
                    gifBox_rLoading.Visible = false;
                    skinLbl_rNodata.Visible = true;
                    return;
                }
                gifBox_rLoading.Visible = false;
                skinLbl_rNodata.Visible = false;

                DataTable dt = (DataTable)skinDgv_role.DataSource;
                dt = new DataTable();
                dt.Columns.Add(new DataColumn("rSelected"));
                dt.Columns.Add(new DataColumn("rRoleName"));
                dt.Columns.Add(new DataColumn("rCreatorName"));
                dt.Columns.Add(new DataColumn("rCreatedTime"));
                dt.Columns.Add(new DataColumn("rOprColu"));
                dt.Columns.Add(new DataColumn("rRoleUse"));
                dt.Columns.Add(new DataColumn("rid"));
                dt.Rows.Clear();
                rolelist.ForEach(p =>
                {
                    DataRow dr = dt.NewRow();
                    dr["rSelected"] = false;
                    dr["rRoleName"] = p.Name;
                    dr["rCreatorName"] = p.CreatorName;
                    dr["rCreatedTime"] = Convert.ToDateTime(p.CreatedTime).ToString("yyyy/MM/dd HH:mm:ss");
                    dr["rOprColu"] = "编辑";
                    // rRoleUse is a hidden column and is left empty.
                    dr["rRoleUse"] = null;
                    dr["rid"] = p.Id;
                    dt.Rows.Add(dr);
                });

                skinDgv_role.DataSource = dt;
                skinDgv_role.ClearSelection();

                for (int i = 0; i < rolelist.Count; i++)
                {
                    // Same index-to-Tag pairing as the account list.
                    skinDgv_role.Rows[i].Tag = rolelist[i];
                }
                //设置checkbox checked状态
                foreach (DataGridViewRow Dr in skinDgv_role.Rows)
                {
                    Dr.Cells["rSelected"].Value = false;

                    DvgChkbox_role(false);
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show("获取部门列表异常，" + ex.Message, "错误提示", MsgBoxIcon.Error);
            }
        }

        /// <summary>
        /// 成功提示信息
        /// </summary>
        /// <param name="msg"></param>
        public void ShowSuccessMsg(object[] msg)
        {
            // msg[0] is the AccountFromEnum value and msg[1] the text to show.
            if (msg == null) return;
            switch ((AccountFromEnum)msg[0])
            {
                // Only deletions trigger a reload here. Use_SaveSuccess just shows the message,
                // since the edit forms were given refresh callbacks of their own.
                case AccountFromEnum.User_DelSuccess:
                    RefreshDgv_account();
                    break;
                case AccountFromEnum.Role_DelSuccess:
                    RefreshDgv_role();
                    break;
            }

            // The reload is only queued, so this box may appear while the list is still loading.
            MsgBox.Show(msg[1].ToString(), "提示信息", MsgBoxIcon.Success);
        }
        /// <summary>
        /// DvgData数据处理 处理失败
        /// </summary>
        /// <param name="msg"></param>
        public void ShowErrMsg(object[] msg)
        {
            if (msg == null) return;
            switch ((AccountFromEnum)msg[0])
            {
                // A failed account request leaves Add disabled until a later refresh returns a
                // result.
                case AccountFromEnum.User_ErrMsg:
                    //请求失败处理
                    gifBox_uLoading.Visible = false;
                    skinLbl_uNodata.Visible = true;
                    skinBtn_Add.Enabled = false;
                    break;
                case AccountFromEnum.Role_ErrMsg:
                    gifBox_rLoading.Visible = false;
                    skinLbl_rNodata.Visible = true;
                    break;
            }

            // Every error kind, including those without a case above, ends in the error box.
            MsgBox.Show(msg[1].ToString(), "错误提示", MsgBoxIcon.Error);
        }
        #endregion
    }
}
