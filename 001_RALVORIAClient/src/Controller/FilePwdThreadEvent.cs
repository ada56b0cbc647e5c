/*
 * Bridges background calls about the file password and its verification code to the GetPwd window.
 * The static methods take one object argument, call FilePwdBiz, and hand either a boolean outcome
 * or an error text, tagged with a FromEnum value, to SendHandlerFilePwd.SendMessage. The instance
 * methods take such outcomes and run the matching GetPwd method on the window's own thread. For
 * the status query and the success notice, the user id comes from the system settings file, not
 * from the argument.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using System;

namespace RALVORIA.Client.Controller
{
    public class FilePwdThreadEvent
    {
        /// <summary>
        /// Window that the instance callbacks forward to. It is set once by the constructor and is
        /// also the control whose InvokeRequired decides where each callback runs.
        /// </summary>
        private GetPwd From;
        public FilePwdThreadEvent(GetPwd From)
        {
            this.From = From;
        }

        #region 获取密保手机状态
        /// <summary>
        /// 查询是否设置密保
        /// </summary>
        /// <param name="param"></param>
        public static void GetFilePwdValid(object param)
        {
            string errMsg = string.Empty;
            var business = new FilePwdBiz();
            // param is not read here; the user id is read from the settings under the key userid.
            FilePwdParam reqParam = new FilePwdParam { UserId = FileTools.ReadSysSetIniString("userid") };
            var result = business.GetFilePwdValid(reqParam, out errMsg);
            // Result 1 is success, and Msg carries the flag that Convert.ToBoolean turns into a
            // bool. When Result is not 1 and errMsg is blank or whitespace, nothing is sent at
            // all.
            if (result.Result == 1)
            {
                SendHandlerFilePwd.SendMessage(Convert.ToBoolean(result.Msg), FromEnum.Valid_FilePwd);
            }
            else if (!string.IsNullOrWhiteSpace(errMsg))
            {
                SendHandlerFilePwd.SendMessage(errMsg, FromEnum.Show_Err);
            }

        }
        #endregion

        #region 发送验证码
        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="param"></param>
        public static void SendValidCode(object param)
        {
            string errMsg = string.Empty;
            var business = new FilePwdBiz();
            // param is expected to be a SendCodeParam; with any other type the as cast yields
            // null, and that null is what the business call receives.
            SendCodeParam reqParam = param as SendCodeParam;
            var result = business.SendValidCode(reqParam, out errMsg);
            if (result.Result == 1)
            {
                SendHandlerFilePwd.SendMessage(Convert.ToBoolean(result.Msg), FromEnum.Send_VCode);
            }
            else if (!string.IsNullOrWhiteSpace(errMsg))
            {
                SendHandlerFilePwd.SendMessage(errMsg, FromEnum.Show_Err);
            }
        }
        #endregion

        #region 密码设置成功
        /// <summary>
        /// 密码设置成功
        /// </summary>
        /// <param name="param"></param>
        public static void NoticeValidSuccessed(object param)
        {
            string errMsg = string.Empty;
            var business = new FilePwdBiz();
            FilePwdParam reqParam = new FilePwdParam { UserId = FileTools.ReadSysSetIniString("userid") };
            var result = business.NoticeValidSuccessed(reqParam, out errMsg);
        }
        #endregion

        #region 注销登录
        public static void AutoCloseForm(object param)
        {
            // No business call is made; it only posts the Auto_Close tag with a null payload.
            SendHandlerFilePwd.SendMessage(null, FromEnum.Auto_Close);
        }
        private delegate void AutoCloseEventHandler();
        public void SetAutoClose()
        {
            // Off the window's thread, the method re-invokes itself through From.Invoke, which
            // runs it on the owning thread and waits for it. The second pass sees InvokeRequired
            // false and calls the window. Each handler below repeats this shape with its own
            // delegate type.
            if (From.InvokeRequired)
            {
                AutoCloseEventHandler call = new AutoCloseEventHandler(SetAutoClose);
                From.Invoke(call, new object[] { });
            }
            else
            {
                From.SetAutoClose();
            }
        }
        #endregion

        #region Show登录
        private delegate void Show_ErrEventHandler(string message);
        public void Show_Err(string message)
        {
            if (From.InvokeRequired)
            {
                Show_ErrEventHandler call = new Show_ErrEventHandler(Show_Err);
                From.Invoke(call, new object[] { message });
            }
            else
            {
                From.Show_ErrMessage(message);
            }
        }

        private delegate void Show_FilePwdEventHandler(bool flag);
        public void SetPwdPageValid(bool flag)
        {
            if (From.InvokeRequired)
            {
                Show_FilePwdEventHandler call = new Show_FilePwdEventHandler(SetPwdPageValid);
                From.Invoke(call, new object[] { flag });
            }
            else
            {
                From.SetPwdPageValid(flag);
            }
        }

        private delegate void Send_VCodeEventHandler(bool flag);
        public void SendVCode(bool flag)
        {
            if (From.InvokeRequired)
            {
                Send_VCodeEventHandler call = new Send_VCodeEventHandler(SendVCode);
                From.Invoke(call, new object[] { flag });
            }
            else
            {
                From.SendVCode(flag);
            }
        }
        #endregion
    }
}
