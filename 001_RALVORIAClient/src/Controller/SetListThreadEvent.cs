/*
 * Loads, deletes and displays scheduled upload plans for the plan-list form SetForm_Bak.
 * GetSetMessageData and Delete_SetMessage make the SetMessageBiz calls. They send results or
 * errors through SendHandlerSetList.SendMessage, choosing the FromEnum tag from the requested
 * upload type or from the outcome. The other public methods take a payload and call the matching
 * SetForm_Bak method, or show a message box in Show_Err, after moving to the form's UI thread with
 * Invoke when called off it. Rows to delete travel as DataGridViewRow objects, and the same row
 * list is sent back after a successful delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Common;

namespace RALVORIA.Client.Controller
{
    public class SetListThreadEvent
    {
        public SetForm_Bak From;
        public SetListThreadEvent(SetForm_Bak From)
        {
            this.From = From;
        }

        /// <summary>
        /// 获取定时任务
        /// </summary>
        /// <param name="o">上传方式 0全部上传方式，1文件上传方式，2数据库上传方式</param>
        public void GetSetMessageData(object o)
        {
            // A null o uses the parameterless GetSetMessageParam. Otherwise Convert.ToInt32 reads
            // the type, so o may be an int or a numeric string such as "2", and a non-numeric
            // string throws FormatException.
            GetSetMessageParam param = o == null ? new GetSetMessageParam() : new GetSetMessageParam(Convert.ToInt32(o));//设置参数为上传方式
            SetMessageBiz biz = new SetMessageBiz();//定义一个设置定时任务的业务
            string WarningMsg;//输出提示消息
            ApiResult<IList<UploadplanEntity>> api = biz.Get_SetMessage(param, out WarningMsg);//用定时任务设置业务的上传方式获取定时任务
            if (api.Result == 1)//如果成功
            {
                // The three checks are separate ifs on distinct values, so at most one sends. A
                // Type outside 0 to 2 returns a successful result that is never sent anywhere.
                if (param.Type == 0)//上传方式为全部上传
                {
                    SendHandlerSetList.SendMessage(api.Msg, FromEnum.Show_SetAllMessage);//显示全部上传方式
                }
                if (param.Type == 1)//上传方式为文件上传
                {
                    SendHandlerSetList.SendMessage(api.Msg, FromEnum.Show_SetFileMessage);//显示文件上传方式
                }
                if (param.Type == 2)//上传方式为数据库上传
                {
                    SendHandlerSetList.SendMessage(api.Msg, FromEnum.Show_SetDbMessage);//显示数据库上传方式
                }
            }
            else
            {
                // Any WarningMsg other than the empty string is sent, including null. An empty
                // warning leaves the form without feedback.
                if (WarningMsg != "")//如果有错误消息
                {
                    SendHandlerSetList.SendMessage(WarningMsg, FromEnum.Show_Err);//显示错误消息
                }
            }
        }

        /// <summary>
        /// 删除定时任务
        /// </summary>
        /// <param name="o">定时任务参数</param>
        public void Delete_SetMessage(object o)
        {
            // o must be a List<DataGridViewRow>. If as yields null, the foreach throws
            // NullReferenceException.
            List<DataGridViewRow> dgvlist = o as List<DataGridViewRow>;//定义一个数据表
            List<string> idlist = new List<string>();
            foreach (DataGridViewRow row in dgvlist)
            {
                // The ID is read from cell index 5 of each row, so the grid must keep that value
                // in that column; a null cell value throws on ToString.
                idlist.Add(row.Cells[5].Value.ToString());//添加数据到list
            }
            DeletePlanParam param = new DeletePlanParam(idlist);//定时任务参数
            SetMessageBiz biz = new SetMessageBiz();//定义一个设置定时任务的业务
            ApiResult<string> api = biz.Delete_SetMessage(param);//删除定时任务
            if (api.Result == 1)//如果删除成功
            {
                // On success, the original rows are sent back rather than the ID strings; they
                // match the List<DataGridViewRow> that Remove_SetMessage hands to RemoveItem.
                SendHandlerSetList.SendMessage(dgvlist, FromEnum.Remove_SetMessage);//传递删除成功的数据表
            }
            else
            {
                // On failure the rows are left in place and api.Msg goes to the delete-error
                // display.
                SendHandlerSetList.SendMessage(api.Msg, FromEnum.Show_DeleteErr);//显示错误消息
            }
        }

        /// <summary>
        /// 委托，设置定时任务列表从定时任务获取消息
        /// </summary>
        /// <param name="sender">定时任务上传方式，全上传，文件上传。数据库上传</param>
        public void Start_Referench(int sender)
        {
            // This handler and every one below follow the same pattern. Off the UI thread, Invoke
            // re-enters the method through a matching delegate and blocks until the UI-thread call
            // returns.
            if (From.InvokeRequired)//定时任务列表需要跨线程调用
            {
                Start_ReferenchEventHandler EventHandler = new Start_ReferenchEventHandler(Start_Referench);//定义一个委托函数

                From.Invoke(EventHandler, new object[] { sender });//调用
            }
            else
            {
                From.Start_Referench(sender);//直接调用定时任务列表的获取定时任务
            }
        }

        /// <summary>
        /// 委托，设置定时任务列表从定时任务删除定时任务
        /// </summary>
        /// <param name="sender">定时任务参数</param>
        public void Remove_SetMessage(List<DataGridViewRow> sender)
        {
            if (From.InvokeRequired)
            {
                Remove_SetMessageEventHandler EventHandler = new Remove_SetMessageEventHandler(Remove_SetMessage);

                From.Invoke(EventHandler, new object[] { sender });
            }
            else
            {
                From.RemoveItem(sender);
            }
        }

        /// <summary>
        /// 委托，设置定时任务列表显示数据库上传方式
        /// </summary>
        /// <param name="sender">数据库上传方式</param>
        public void Add_SetDbMessage(UploadplanEntity sender)
        {
            // The Add handlers take one UploadplanEntity each, while the Show_Set handlers below
            // take whole lists.
            if (From.InvokeRequired)
            {
                Add_SetDbMessageEventHandler EventHandler = new Add_SetDbMessageEventHandler(Add_SetDbMessage);

                From.Invoke(EventHandler, new object[] { sender });
            }
            else
            {
                From.AddDbItem(sender);
            }
        }

        /// <summary>
        /// 委托，设置定时任务列表显示文件上传方式
        /// </summary>
        /// <param name="sender">文件上传方式</param>
        public void Add_SetFileMessage(UploadplanEntity sender)
        {
            if (From.InvokeRequired)
            {
                Add_SetFileMessageEventHandler EventHandler = new Add_SetFileMessageEventHandler(Add_SetFileMessage);

                From.Invoke(EventHandler, new object[] { sender });
            }
            else
            {
                From.AddFileItem(sender);
            }
        }

        /// <summary>
        /// 委托，设置定时任务列表刷新数据库上传方式
        /// </summary>
        /// <param name="sender">数据库上传方式</param>
        public void Show_SetDbMessage(IList<UploadplanEntity> sender)
        {
            // The Db, File and All refresh handlers differ only in the form method they reach:
            // ReferenchDb, ReferenchFile or ReferenchAll.
            if (From.InvokeRequired)
            {
                Show_SetDbMessageEventHandler EventHandler = new Show_SetDbMessageEventHandler(Show_SetDbMessage);

                From.Invoke(EventHandler, new object[] { sender });
            }
            else
            {
                From.ReferenchDb(sender);
            }
        }

        /// <summary>
        /// 委托，设置定时任务列表刷新文件上传方式
        /// </summary>
        /// <param name="sender">文件上传方式</param>
        public void Show_SetFileMessage(IList<UploadplanEntity> sender)
        {
            if (From.InvokeRequired)
            {
                Show_SetFileMessageEventHandler EventHandler = new Show_SetFileMessageEventHandler(Show_SetFileMessage);

                From.Invoke(EventHandler, new object[] { sender });
            }
            else
            {
                From.ReferenchFile(sender);
            }
        }

        /// <summary>
        /// 委托，设置定时任务列表刷新全文上传方式
        /// </summary>
        /// <param name="sender">全文上传方式</param>
        public void Show_SetAllMessage(IList<UploadplanEntity> sender)
        {
            if (From.InvokeRequired)
            {
                Show_SetAllMessageEventHandler EventHandler = new Show_SetAllMessageEventHandler(Show_SetAllMessage);

                From.Invoke(EventHandler, new object[] { sender });
            }
            else
            {
                From.ReferenchAll(sender);
            }
        }

        /// <summary>
        /// 委托，设置定时任务列表显示错误消息
        /// </summary>
        /// <param name="message">错误消息</param>
        public void Show_Err(string message)
        {
            if (From.InvokeRequired)
            {
                Show_ErrEventHandler EventHandler = new Show_ErrEventHandler(Show_Err);

                From.Invoke(EventHandler, new object[] { message });
            }
            else
            {
                // General errors open a message box directly, whereas delete errors go through the
                // form's Show_DeleteErr.
                MsgBox.Show(message, "错误提示", MsgBoxIcon.Error);
            }
        }

        /// <summary>
        /// 委托，设置定时任务列表显示删除错误消息
        /// </summary>
        /// <param name="message">删除错误消息</param>
        public void Show_DeleteErr(string message)
        {
            // This handler receives the text of a failed delete, which Delete_SetMessage takes
            // from api.Msg.
            if (From.InvokeRequired)
            {
                Show_DeleteErrEventHandler EventHandler = new Show_DeleteErrEventHandler(Show_DeleteErr);

                From.Invoke(EventHandler, new object[] { message });
            }
            else
            {
                From.Show_DeleteErr(message);
            }
        }

        /// <summary>
        /// Each delegate's parameter type matches its handler, so Invoke can unpack the
        /// single-element object array into the call.
        /// </summary>
        private delegate void Start_ReferenchEventHandler(int sender);

        private delegate void Remove_SetMessageEventHandler(List<DataGridViewRow> sender);

        private delegate void Add_SetDbMessageEventHandler(UploadplanEntity sender);

        private delegate void Add_SetFileMessageEventHandler(UploadplanEntity sender);

        private delegate void Show_SetDbMessageEventHandler(IList<UploadplanEntity> sender);

        private delegate void Show_SetFileMessageEventHandler(IList<UploadplanEntity> sender);

        private delegate void Show_SetAllMessageEventHandler(IList<UploadplanEntity> sender);

        private delegate void Show_ErrEventHandler(string message);

        private delegate void Show_DeleteErrEventHandler(string message);
    }
}
