/*
 * Drives the share window: it generates share links, loads and filters the contacts that can
 * receive an internal file share, sends that share, and pushes each outcome to ShareFileForm_v43.
 * Static methods call ShareBiz and post a payload or an error text with a FromEnum tag through
 * SendHandlerShareFile.SendMessage, using a fixed text when errMsg is blank. The contact list from
 * the last successful load is kept in a static field, and filtering reads only that copy, so
 * GetShareUserList must succeed before SelectShareUserList shows anything. Instance methods
 * marshal payloads onto the form's thread.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Newtonsoft;
using RALVORIA.Common;

namespace RALVORIA.Client.Controller
{
    public class ShareThreadEvent
    {
        public ShareFileForm_v43 From;
        /// <summary>
        /// Because this field is static, one cached list is shared by every instance. It is
        /// replaced on each successful GetShareUserList and never cleared here.
        /// </summary>
        private static List<ShareUserParam> shareUsers;
        public ShareThreadEvent(ShareFileForm_v43 From)
        {
            this.From = From;
        }

        #region 生成链接
        public static void GenerateShareLink(object param)
        {
            string errMsg = string.Empty;
            var business = new ShareBiz();
            ShareLinkParam userParam = (ShareLinkParam)param;
            var result = business.GenerateShareLink(userParam, out errMsg);
            if (result.Result == 1)
            {
                // The server's reply is the link id. It is written into the caller's object, which
                // is then sent back as the payload.
                userParam.Id = result.Msg;
                SendHandlerShareFile.SendMessage(userParam, FromEnum.Show_ShareLink);
            }
            else
            {
                SendHandlerShareFile.SendMessage(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "链接分享失败，请重试！", FromEnum.Show_ShareLinkErrMsg);
            }
        }
        #endregion

        #region 内部文件分享
        public static void GetShareUserList(object param)
        {
            string errMsg = string.Empty;
            var business = new ShareBiz();
            ShareUserParam userParam = (ShareUserParam)param;
            var result = business.GetShareUserList(userParam, out errMsg); // 最近联系人

            if (result.Result == 1)
            {
                // The list is cached before sending, so later filtering works on this same list
                // without another request.
                shareUsers = result.Msg;
                SendHandlerShareFile.SendMessage(result.Msg, FromEnum.Show_ShareAccount);
            }
            else
            {
                SendHandlerShareFile.SendMessage(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "获取分享用户列表失败，请重试！", FromEnum.Show_ShareAccErrMsg);
            }
        }
        public static void SelectShareUserList(object filter)
        {
            // No request is made. Before a successful load, or after an empty one, the call
            // returns without sending anything.
            if (shareUsers == null || shareUsers.Count == 0) return;
            // filter must be a string. Contains is case-sensitive and ordinal, so with nicknames
            // Anna and Bob the filter o keeps only Bob, and an empty filter keeps both.
            var list = shareUsers.Where(m => m.NickName.Contains((string)filter)).ToList();
            if (list != null)
            {
                SendHandlerShareFile.SendMessage(list, FromEnum.Show_ShareAccount);
            }
            else
            {
                SendHandlerShareFile.SendMessage("获取分享用户列表失败，请重试！", FromEnum.Show_ShareAccErrMsg);
            }
        }
        public static void SendShareFile(object param)
        {
            string errMsg = string.Empty;
            var business = new ShareBiz();
            var result = business.GenerateShareFile((ShareFileParam)param, out errMsg); // 文件

            if (result.Result == 1)
            {
                // Success echoes the caller's ShareFileParam back, not the server's reply.
                SendHandlerShareFile.SendMessage((ShareFileParam)param, FromEnum.Show_ShareFile);
            }
            else
            {
                SendHandlerShareFile.SendMessage(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "发送内部文件分享数据失败，请重试！", FromEnum.Show_ShareFileErrMsg);
            }
        }
        #endregion

        #region Show分享内容
        /// <summary>
        /// The three error methods share this one delegate type because each takes a single string.
        /// </summary>
        private delegate void ShareErrMsg_AppEventHandler(string msg);
        public void Show_ShareLinkErrMsg(string msg)
        {
            // Each Show method below has the same shape. Off the form's thread, it re-invokes
            // itself via From.Invoke, which waits for the form's thread. On that thread, it calls
            // the form method of the same name.
            if (From.InvokeRequired)
            {
                ShareErrMsg_AppEventHandler call = new ShareErrMsg_AppEventHandler(Show_ShareLinkErrMsg);
                From.Invoke(call, new object[] { msg });
            }
            else
            {
                From.Show_ShareLinkErrMsg(msg);
            }
        }
        public void Show_ShareAccErrMsg(string msg)
        {
            if (From.InvokeRequired)
            {
                ShareErrMsg_AppEventHandler call = new ShareErrMsg_AppEventHandler(Show_ShareAccErrMsg);
                From.Invoke(call, new object[] { msg });
            }
            else
            {
                From.Show_ShareAccErrMsg(msg);
            }
        }
        public void Show_ShareFileErrMsg(string msg)
        {
            if (From.InvokeRequired)
            {
                ShareErrMsg_AppEventHandler call = new ShareErrMsg_AppEventHandler(Show_ShareFileErrMsg);
                From.Invoke(call, new object[] { msg });
            }
            else
            {
                From.Show_ShareFileErrMsg(msg);
            }
        }

        private delegate void ShareLink_AppEventHandler(ShareLinkParam param);
        public void Show_ShareLink(ShareLinkParam param)
        {
            if (From.InvokeRequired)
            {
                ShareLink_AppEventHandler call = new ShareLink_AppEventHandler(Show_ShareLink);
                From.Invoke(call, new object[] { param });
            }
            else
            {
                From.Show_ShareLink(param);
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
