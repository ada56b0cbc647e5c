/*
 * Runs the contact and file-share requests for the user selection window and feeds the results
 * back to SelectUserForm. The static methods call ShareBiz and pass a payload with a FromEnum tag
 * to SendHandlerSelUser.SendMessage. The instance methods take such payloads and call the form
 * method of the same name on the form's own thread, re-entering themselves through Invoke when
 * called from elsewhere.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft;
using RALVORIA.Common;

namespace RALVORIA.Client.Controller
{
    public class SelUserThreadEvent
    {
        public SelectUserForm From;
        public SelUserThreadEvent(SelectUserForm From)
        {
            this.From = From;
        }

        #region 获取分享联系人
        public static void GetShareUserList(object param)
        {
            string errMsg = string.Empty;
            var business = new ShareBiz();
            // This is a direct cast, so a param of another type throws InvalidCastException
            // instead of becoming null.
            ShareUserParam userParam = (ShareUserParam)param;
            var result = business.GetShareUserList(userParam, out errMsg); // 最近联系人

            // On success, Msg goes on unchanged. On failure with a blank errMsg, nothing is sent.
            if (result.Result == 1)
            {
                SendHandlerSelUser.SendMessage(result.Msg, FromEnum.Show_ShareAccount);
            }
            else if (!string.IsNullOrWhiteSpace(errMsg))
            {
                SendHandlerSelUser.SendMessage(errMsg, FromEnum.Show_ShareAccErrMsg);
            }
        }
        #endregion

        #region 发送文件分享--不限于链接分享
        public static void SendShareFile(object param)
        {
            string errMsg = string.Empty;
            var business = new ShareBiz();
            var result = business.GenerateShareFile((ShareFileParam)param, out errMsg); // 文件

            if (result.Result == 1)
            {
                // Success sends back the caller's own ShareFileParam rather than anything from the
                // reply, so the form receives exactly what was requested.
                SendHandlerSelUser.SendMessage((ShareFileParam)param, FromEnum.Show_ShareFile);
            }
            else if (!string.IsNullOrWhiteSpace(errMsg))
            {
                SendHandlerSelUser.SendMessage(errMsg, FromEnum.Show_ShareFileErrMsg);
            }
        }
        #endregion

        #region 分享信息处理回送
        private delegate void SelUserErrMsg_AppEventHandler(string msg);
        public void Show_SelUserErrMsg(string msg)
        {
            // When called off the form's thread, Invoke runs this method again on that thread and
            // waits; the second pass calls the form directly.
            if (From.InvokeRequired)
            {
                SelUserErrMsg_AppEventHandler call = new SelUserErrMsg_AppEventHandler(Show_SelUserErrMsg);
                From.Invoke(call, new object[] { msg });
            }
            else
            {
                From.Show_SelUserErrMsg(msg);
            }
        }

        private delegate void ShareAccount_AppEventHandler(List<ShareUserParam> param);
        public void Show_ShareAccount(List<ShareUserParam> param)
        {
            if (From.InvokeRequired)
            {
                ShareAccount_AppEventHandler call = new ShareAccount_AppEventHandler(Show_ShareAccount);
                From.Invoke(call, new object[] { param });
            }
            else
            {
                From.Show_ShareAccount(param);
            }
        }

        private delegate void ShareFile_AppEventHandler(ShareFileParam param);
        public void Show_ShareFile(ShareFileParam param)
        {
            if (From.InvokeRequired)
            {
                ShareFile_AppEventHandler call = new ShareFile_AppEventHandler(Show_ShareFile);
                From.Invoke(call, new object[] { param });
            }
            else
            {
                From.Show_ShareFile(param);
            }
        }
        #endregion
    }
}
