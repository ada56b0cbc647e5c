/*
 * Runs background work and UI callbacks for the file-settings form SetFileForm, using the same
 * split as the database-settings controller. SaveTirmTask, ModifyTimerTask and GetDefaultSaveUrl
 * call the business classes and report through SendHandlerSetMessage.SendMessage with a FromEnum
 * tag. Save_SetMessage, Show_Err and Show_DefaultSaveUrl forward a payload to the form, moving to
 * its UI thread with Invoke when needed.
 */
using System;
using System.Collections.Generic;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Common;

namespace RALVORIA.Client.Controller
{
    public class SetFileThreadEvent
    {
        public SetFileForm From;//定义一个文档设置界面

        public SetFileThreadEvent(SetFileForm From)
        {
            this.From = From;
        }//构造函数

        /// <summary>
        /// 保存定时任务
        /// </summary>
        /// <param name="o">电子文档定时任务的参数</param>
        public void SaveTirmTask(object o)
        {
            // If o is not a List<UploadplanParam>, it becomes null here and is passed to
            // Insert_SetMessage unchanged.
            List<UploadplanParam> Uploadlist = o as List<UploadplanParam>;//电子文档定时任务的参数
            SetMessageBiz biz = new SetMessageBiz();//定义一个定时任务设置的业务
            ApiResult<string> Result = biz.Insert_SetMessage(Uploadlist);
            if (Result.Result == 1)//如果添加电子文档定时任务成功
                SendHandlerSetMessage.SendMessage(1, FromEnum.Save_SetMessage);//传递保存成功的消息到文档设置界面
            else
                SendHandlerSetMessage.SendMessage(Result.Msg.ToString(), FromEnum.Show_SetErr);//传递错误信息到文档设置界面
        }

        /// <summary>
        /// 修改定时任务
        /// </summary>
        /// <param name="o">要修改的电子文档定时任务的参数</param>
        public void ModifyTimerTask(object o)
        {
            // Modify_SetMessage takes one plan, so o must be a single UploadplanParam and not a
            // list; any other type becomes null.
            UploadplanParam Uploadlist = o as UploadplanParam;//要修改的电子文档定时任务的参数
            SetMessageBiz biz = new SetMessageBiz();//定义一个定时任务设置的业务
            ApiResult<string> Result = biz.Modify_SetMessage(Uploadlist);//修改电子文档定时任务
            if (Result.Result == 1)//如果修改成功
                SendHandlerSetMessage.SendMessage(1, FromEnum.Save_SetMessage);//传递保存成功的消息到文档设置界面
            else
                SendHandlerSetMessage.SendMessage(Result.Msg.ToString(), FromEnum.Show_SetErr);//传递错误信息到文档设置界面
        }

        /// <summary>
        /// 获取档案归档地址
        /// </summary>
        /// <param name="o">参数对象</param>
        public void GetDefaultSaveUrl(object o)
        {
            SearchfilesByLevelParam param = o as SearchfilesByLevelParam;//参数对象
            FileMessageBiz biz = new FileMessageBiz();//定义一个文档设置的业务
            string WarningMsg;//输出一个提示消息
            // A failed query and an empty result both end without any message, and WarningMsg is
            // not passed on.
            ApiResult<IList<FilesEntity>> api = biz.GetSchearLogList(param, out WarningMsg);//用文档设置的业务查询档案
            if (api.Result == 1)//如果查找成功
            {
                if (api.Msg.Count > 0)//如果归档地址list大于0
                {
                    // Only the first entity is sent; for example, with two matches Msg[1] is
                    // dropped.
                    SendHandlerSetMessage.SendMessage(api.Msg[0], FromEnum.Show_DefaultSaveUrl);//传递查询到档案地址
                }
            }
        }

        /// <summary>
        /// 委托，文档定时任务设置界面传消息
        /// </summary>
        /// <param name="type">文档定时任务参数</param>
        public void Save_SetMessage(int type)
        {
            // From another thread, Invoke re-enters this method on the UI thread and waits for
            // SaveMessage to finish. On the UI thread, it calls the form directly.
            if (From.InvokeRequired)
            {
                Save_SetMessageEventHandler EventHandler = new Save_SetMessageEventHandler(Save_SetMessage);//定义一个委托函数

                From.Invoke(EventHandler, new object[] { type });//调用
            }
            else
            {
                From.SaveMessage(type);//直接调用文档设置的界面显示消息
            }
        }

        /// <summary>
        /// 委托，文档定时任务设置界面显示文档错误信息
        /// </summary>
        /// <param name="message">文档错误信息</param>
        public void Show_Err(string message)
        {
            // Uses the same pattern as Save_SetMessage, ending in Err_SetMessage on the form.
            if (From.InvokeRequired)
            {
                Show_ErrEventHandler EventHandler = new Show_ErrEventHandler(Show_Err);//定义一个委托函数

                From.Invoke(EventHandler, new object[] { message });//调用
            }
            else
            {
                From.Err_SetMessage(message);//直接调用文档定时任务设置界面显示文档错误信息
            }
        }

        /// <summary>
        /// 委托，文档定时任务设置界面显示文档档案归档地址
        /// </summary>
        /// <param name="message">文档定时任务档案归档地址</param>
        public void Show_DefaultSaveUrl(FilesEntity message)
        {
            // Passes the FilesEntity chosen in GetDefaultSaveUrl to the form on its UI thread.
            if (From.InvokeRequired)
            {
                Show_DefaultSaveUrlEventHandler EventHandler = new Show_DefaultSaveUrlEventHandler(Show_DefaultSaveUrl);//定义一个委托函数

                From.Invoke(EventHandler, new object[] { message });//调用
            }
            else
            {
                From.Show_DefaultSaveUrl(message);//直接调用文档定时任务设置界面显示文档档案归档地址
            }
        }

        /// <summary>
        /// These delegates mirror the signatures of the public handlers so that Invoke can call
        /// those handlers with a boxed argument array.
        /// </summary>
        private delegate void Save_SetMessageEventHandler(int type);

        private delegate void Show_ErrEventHandler(string message);

        private delegate void Show_DefaultSaveUrlEventHandler(FilesEntity message);
    }

   
}
