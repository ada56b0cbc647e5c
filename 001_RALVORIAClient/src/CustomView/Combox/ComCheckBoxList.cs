/*
 * Implements a drop-down multi-select control: a skin button shows the selected text, and a
 * borderless popup form holds a CheckedListBox with select-all, select-none and confirm labels
 * along its bottom. Clicking the button while the popup is hidden queues a thread-pool job that
 * fetches a database list and reports the start, the result or the failure through
 * SendHandlerSetMessage; clicking it while the popup is visible hides the popup. The host form
 * fills the list through ClearItems and AddItems and reads the confirmed selection as slash-joined
 * text. The Layout handler keeps the control's height equal to the button's and sizes the popup to
 * the control's width.
 */
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client.CustomView.Combox
{
    public class ComCheckBoxList : UserControl
    {
        private CCWin.SkinControl.SkinButton tbSelectedValue;
        private CheckedListBox checkListBox;
        private Label lbSelectAll;
        private Label lbSelectAllNo;
        private Label lbSelectOK;
        public Form frmCheckList;
        public Panel pnlBack;
        private Panel pnlCheck;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Server, UserID and Password are copied into a new DbMessage on each click, so the
        /// background job uses the values present at the moment of the click.
        /// </summary>
        public string Server { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }

        public ComCheckBoxList()
        {
            // Runs first so the components container exists and AutoScaleMode is set before any
            // child control is built.
            InitializeComponent();
            this.Name = "comBoxCheckBoxList";

            this.Layout += new LayoutEventHandler(ComCheckBoxList_Layout);

            tbSelectedValue = new CCWin.SkinControl.SkinButton();
            tbSelectedValue.Radius = 10;
            tbSelectedValue.Image = Client.Properties.Resources.downselect;
            tbSelectedValue.BaseColor = Color.White;
            tbSelectedValue.MouseBaseColor = Color.White;
            tbSelectedValue.DownBaseColor = Color.White;
            tbSelectedValue.BorderColor = Color.FromArgb(211, 211, 211);
            tbSelectedValue.ImageAlign = ContentAlignment.MiddleRight;
            tbSelectedValue.Click += new EventHandler(btnSelect_Click);
            tbSelectedValue.Height = 28;
            tbSelectedValue.TextAlign = ContentAlignment.BottomLeft;
            Font font = new Font("微软雅黑",9,FontStyle.Regular,GraphicsUnit.Point, ((byte)(134)));
            tbSelectedValue.Font = font;

            lbSelectAll = new Label();
            lbSelectAll.BackColor = System.Drawing.Color.Transparent;
            lbSelectAll.Text = "全选";
            lbSelectAll.Size = new Size(40, 20);
            lbSelectAll.ForeColor = System.Drawing.Color.FromArgb(123, 187, 251);
            lbSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            lbSelectAll.TextAlign = ContentAlignment.MiddleCenter;
            lbSelectAll.Click += new EventHandler(lbSelectAll_Click);

            lbSelectAllNo = new Label();
            lbSelectAllNo.BackColor = System.Drawing.Color.Transparent;
            lbSelectAllNo.Text = "全不选";
            lbSelectAllNo.Size = new Size(60, 20);
            lbSelectAllNo.ForeColor = System.Drawing.Color.FromArgb(123, 187, 251);
            lbSelectAllNo.Cursor = System.Windows.Forms.Cursors.Hand;
            lbSelectAllNo.TextAlign = ContentAlignment.MiddleCenter;
            lbSelectAllNo.Click += new EventHandler(lbSelectNo_Click);

            lbSelectOK = new Label();
            lbSelectOK.BackColor = System.Drawing.Color.Transparent;
            lbSelectOK.Text = "确认";
            lbSelectOK.Size = new Size(40, 20);
            lbSelectOK.ForeColor = System.Drawing.Color.FromArgb(123, 187, 251);
            lbSelectOK.Cursor = System.Windows.Forms.Cursors.Hand;
            lbSelectOK.TextAlign = ContentAlignment.MiddleCenter;
            lbSelectOK.Click += new EventHandler(lbSelectOK_Click);

            checkListBox = new CheckedListBox();
            checkListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            checkListBox.Location = new System.Drawing.Point(0, 0);
            checkListBox.CheckOnClick = true;
            checkListBox.ScrollAlwaysVisible = true;
            checkListBox.LostFocus += new EventHandler(checkListBox_LostFocus);

            frmCheckList = new System.Windows.Forms.Form();
            frmCheckList.FormBorderStyle = FormBorderStyle.None;
            // Manual start position makes the popup use its Location property instead of default
            // window placement.
            frmCheckList.StartPosition = FormStartPosition.Manual;
            frmCheckList.BackColor = System.Drawing.SystemColors.Control;
            frmCheckList.ShowInTaskbar = false;

            pnlBack = new Panel();
            pnlBack.BorderStyle = System.Windows.Forms.BorderStyle.None;
            pnlBack.BackColor = Color.White;
            pnlBack.AutoScroll = false;

            pnlCheck = new System.Windows.Forms.Panel();
            pnlCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCheck.BackColor = Color.White;

            // Double buffering reduces flicker, and ResizeRedraw repaints the whole control
            // whenever it is resized.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            pnlBack.Controls.Add(tbSelectedValue);
            this.Controls.Add(tbSelectedValue);

            pnlCheck.Controls.Add(checkListBox);
            pnlCheck.Controls.Add(lbSelectAll);
            pnlCheck.Controls.Add(lbSelectOK);
            pnlCheck.Controls.Add(lbSelectAllNo);
            frmCheckList.Controls.Add(pnlCheck);
        }

        #region 其他方法
        //尺寸计算
        public void ReloationGrip()
        {
            // Labels sit on the popup's bottom edge; with the popup height of 150 set in the
            // Layout handler and a label height of 20, each Top is 130, directly below the list.
            // Call this only after frmCheckList has been sized.
            lbSelectAll.Left = 50;
            lbSelectAll.Top = frmCheckList.Height - lbSelectAll.Height;

            lbSelectAllNo.Left = 95;
            lbSelectAllNo.Top = frmCheckList.Height - lbSelectAllNo.Height;

            lbSelectOK.Left = 5;
            lbSelectOK.Top = frmCheckList.Height - lbSelectOK.Height;
        }
        //选中区尺寸
        private void ComCheckBoxList_Layout(object sender, LayoutEventArgs e)
        {
            // Pins the control's height to the button's 28 pixels, whatever height the designer
            // gave it.
            this.Height = tbSelectedValue.Height;
            pnlBack.Size = new System.Drawing.Size(this.Width, this.Height);

            tbSelectedValue.Location = new System.Drawing.Point(0, 0);
            tbSelectedValue.Width = this.Width;

            // The popup takes this 150-pixel height, and the list is then shortened to 150 - 20 =
            // 130 so the bottom label row stays uncovered.
            checkListBox.Height = 150;
            frmCheckList.Size = new System.Drawing.Size(this.Width, checkListBox.Height);
            pnlCheck.Size = frmCheckList.Size;
            checkListBox.Width = frmCheckList.Width;
            checkListBox.Height = frmCheckList.Height - lbSelectOK.Height;

            ReloationGrip();
        }
        #endregion
        #region 选中区域事件
        public void btnSelect_Click(object sender, System.EventArgs e)
        {
            // When the popup is hidden, a click starts a reload instead of showing anything
            // directly; the visible case only hides.
            if (!frmCheckList.Visible)
            {
                DbMessage dbMessage = new DbMessage();
                dbMessage.Server = this.Server;
                dbMessage.UserID = this.UserID;
                dbMessage.Password = this.Password;
                // The DbMessage is the thread-pool state object that GetAllDataBase casts back.
                System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(GetAllDataBase), dbMessage);
            }
            else
                frmCheckList.Hide();
        }

        //启动一个线程加载数据
        public void GetAllDataBase(object o)
        {
            // Runs on a thread-pool thread, so it reports only through SendHandlerSetMessage and
            // does not touch the control's UI members.
            SendHandlerSetMessage.SendMessage("开始刷新！", FromEnum.Start_Referench);
            DbMessage dbMessage = o as DbMessage;

            ArrayList arrData = DbTools.GetAllDataBase(dbMessage.Server, dbMessage.UserID, dbMessage.Password);
            // A null list from DbTools means failure and produces the error message; any non-null
            // list, even an empty one, is sent as success.
            if (arrData != null)
            {
                SendHandlerSetMessage.SendMessage(arrData, FromEnum.Success_Referench);
            }
            else
            {
                SendHandlerSetMessage.SendMessage("刷新失败！", FromEnum.Err_Referench);
            }
        }

        #endregion
        #region CheckListBox事件
        //全选
        private void lbSelectAll_Click(object sender, System.EventArgs e)
        {
            // SetItemChecked raises ItemCheck for each item it changes; with no items the loop
            // does nothing.
            for (int i = 0; i < checkListBox.Items.Count; i++)
            {
                checkListBox.SetItemChecked(i, true);
            }
        }
        //全不选
        private void lbSelectNo_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < checkListBox.Items.Count; i++)
            {
                checkListBox.SetItemChecked(i, false);
            }
        }
        //确定
        private void lbSelectOK_Click(object sender, System.EventArgs e)
        {
            // The text is built before the popup hides, so the button shows the confirmed
            // selection at once.
            SetTextBoxValue();
            frmCheckList.Hide();
        }
        //CheckedListBox lostfocuse事件
        private void checkListBox_LostFocus(object sender, System.EventArgs e)
        {
            // The popup stays open if focus is lost because the button itself was clicked.
            // Otherwise this handler would hide it first, and the button's Click would then find
            // it hidden and start another reload instead of just closing it.
            if (!tbSelectedValue.RectangleToScreen(tbSelectedValue.ClientRectangle).Contains(Cursor.Position))
            {
                frmCheckList.Hide();
            }
        }
        private void SetTextBoxValue()
        {
            // Joins the display texts of checked items in list order with "/"; for items A, B and
            // C with A and C checked, the result is "A/C". If nothing is checked, the button text
            // becomes empty.
            string sText = string.Empty;
            for (int i = 0; i < checkListBox.Items.Count; i++)
            {
                if (checkListBox.GetItemChecked(i))
                {
                    if (sText == string.Empty)
                    {
                        // GetItemText applies the list's DisplayMember or formatting, so the text
                        // can differ from the item object's own value.
                        sText = checkListBox.GetItemText(checkListBox.Items[i]);
                    }
                    else
                    {
                        sText = sText + "/" + checkListBox.GetItemText(checkListBox.Items[i]);
                    }

                }
            }
            tbSelectedValue.Text = sText;
        }
        #endregion
        #region 供主窗体使用
        public void ClearItems()
        {
            checkListBox.Items.Clear();
        }

        public int AddItems(object value)
        {
            checkListBox.Items.Add(value);
            // Returns the item count after the add, which is the new item's index plus one.
            return checkListBox.Items.Count;
        }

        public string GetCheckItemText()
        {
            // Returns the last confirmed text, or whatever SetText wrote, not the live check state
            // of the list.
            return tbSelectedValue.Text;
        }

        public void SetText(string text)
        {
            tbSelectedValue.Text = text;
        }

        //设置控件是否可用
        public void SetEnabled()
        {
            // Detaching the Click handler stops the button from opening or reloading the popup;
            // the button is not greyed out. Removing a handler that is already detached does
            // nothing, and nothing shown here attaches it again.
            tbSelectedValue.Click -= new EventHandler(btnSelect_Click);
        }

        #endregion

        /// <summary>
        /// Disposes the designer components container, then lets the base class dispose child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
