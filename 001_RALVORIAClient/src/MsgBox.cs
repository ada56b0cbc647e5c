/*
 * Wraps three dialog forms behind static Show, ShowTip and ShowNewForm overloads that all follow
 * one path. Each builds the form from a message, caption, button set and icon, shows it modally
 * with the open form named "Main" as owner, and returns the DialogResult it closes with. Overloads
 * that omit an argument fill it with an empty caption, MsgBoxBtn.OK or MsgBoxIcon.Info. No state
 * is kept between calls, and each call creates its own form instance. Any exception while building
 * or showing the form is swallowed and reported as DialogResult.Cancel.
 */
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 对话框类
    /// </summary>
    public class MsgBox
    {
        #region 一、显示方式一

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <returns>对话框结果</returns>
        public static DialogResult Show(string msg)
        {
            // The try covers both construction and display, so a failure in the form constructor
            // is caught the same way as one during ShowDialog.
            try
            {
                // With only a message given, the caption is string.Empty, the button set is OK and
                // the icon is Info.
                MsgBox_Form thisForm = new MsgBox_Form(msg, string.Empty, MsgBoxBtn.OK, MsgBoxIcon.Info);
                // OpenForms["Main"] looks up an open form by its Name, and if no open form has
                // that name the indexer returns null. ShowDialog blocks the caller until the
                // dialog closes, then yields the result the form set.
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                // Callers cannot tell a thrown exception from the user choosing Cancel, since both
                // come back as DialogResult.Cancel.
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <param name="caption">标题</param>
        /// <returns>对话框结果</returns>
        public static DialogResult Show(string msg,string caption)
        {
            try
            {
                MsgBox_Form thisForm = new MsgBox_Form(msg, caption, MsgBoxBtn.OK, MsgBoxIcon.Info);
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <param name="msgBtn">对话框按钮</param>
        /// <returns>对话框结果</returns>
        public static DialogResult Show(string msg, MsgBoxBtn msgBtn)
        {
            try
            {
                MsgBox_Form thisForm = new MsgBox_Form(msg, string.Empty, msgBtn, MsgBoxIcon.Info);
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <param name="caption">标题</param>
        /// <param name="msgBtn">对话框按钮</param>
        /// <returns>对话框结果</returns>
        public static DialogResult Show(string msg, string caption ,MsgBoxBtn msgBtn)
        {
            try
            {
                MsgBox_Form thisForm = new MsgBox_Form(msg, caption,msgBtn, MsgBoxIcon.Info);
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <param name="msgIcon">图标</param>
        /// <returns>对话框结果</returns>
        public static DialogResult Show(string msg, MsgBoxIcon msgIcon)
        {
            try
            {
                // Here the caller chooses only the icon, while the button set stays OK and the
                // caption stays empty.
                MsgBox_Form thisForm = new MsgBox_Form(msg, string.Empty, MsgBoxBtn.OK, msgIcon);
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <param name="caption">标题</param>
        /// <param name="msgIcon">图标</param>
        /// <returns>对话框结果</returns>
        public static DialogResult Show(string msg, string caption, MsgBoxIcon msgIcon)
        {
            try
            {
                MsgBox_Form thisForm = new MsgBox_Form(msg, caption, MsgBoxBtn.OK, msgIcon);
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <param name="msgBtn">对话框按钮</param>
        /// <param name="msgIcon">图标</param>
        /// <returns>对话框结果</returns>
        public static DialogResult Show(string msg, MsgBoxBtn msgBtn, MsgBoxIcon msgIcon)
        {
            try
            {
                MsgBox_Form thisForm = new MsgBox_Form(msg, string.Empty, msgBtn, msgIcon);
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <param name="caption">标题</param>
        /// <param name="msgBtn">对话框按钮</param>
        /// <param name="msgIcon">图标</param>
        /// <returns>对话框结果</returns>
        public static DialogResult Show(string msg, string caption,MsgBoxBtn msgBtn, MsgBoxIcon msgIcon)
        {
            try
            {
                // This overload passes every value through unchanged. The shorter Show overloads
                // differ only in which of caption, buttons and icon they replace with the
                // defaults.
                MsgBox_Form thisForm = new MsgBox_Form(msg, caption, msgBtn, msgIcon);
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        #endregion

        #region 二、显示方法二

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <returns>对话框结果</returns>
        public static DialogResult ShowTip(string msg)
        {
            try
            {
                // ShowTip builds a TipBox_Form instead of a MsgBox_Form, using the same four
                // constructor arguments. Both ShowTip overloads fix the caption to empty and the
                // buttons to OK, so only the message and icon vary.
                TipBox_Form thisForm = new TipBox_Form(msg, string.Empty, MsgBoxBtn.OK, MsgBoxIcon.Info);
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <param name="msgIcon">图标</param>
        /// <returns>对话框结果</returns>
        public static DialogResult ShowTip(string msg, MsgBoxIcon msgIcon)
        {
            try
            {
                TipBox_Form thisForm = new TipBox_Form(msg, string.Empty, MsgBoxBtn.OK, msgIcon);
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Unlike the other methods, ShowNewForm requires caption, buttons and icon and makes only
        /// the size optional. For example, ShowNewForm(msg, cap, btn, icon) passes 435 and 219,
        /// while adding width: 600 changes only the width and keeps the height at 219.
        /// </summary>
        public static DialogResult ShowNewForm(string msg, string caption, MsgBoxBtn msgBtn, MsgBoxIcon msgIcon, int width = 435, int height = 219)
        {
            try
            {
                // Width and height go to the MsgBox_NewForm constructor as its fifth and sixth
                // arguments, after the same four values the other methods pass.
                MsgBox_NewForm thisForm = new MsgBox_NewForm(msg, caption, msgBtn, msgIcon, width, height);
                return thisForm.ShowDialog(Application.OpenForms["Main"]);
            }
            catch
            {
                // Failure handling matches the other methods: any exception returns
                // DialogResult.Cancel.
                return DialogResult.Cancel;
            }
        }

        #endregion

    }
}
