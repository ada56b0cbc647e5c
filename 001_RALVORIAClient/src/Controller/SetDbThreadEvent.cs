/*
 * Runs background work and UI callbacks for the database-settings form SetDbForm. The worker
 * methods take their input as object, cast it with as and call SetMessageBiz, FileMessageBiz or
 * DbTools. They report by calling SendHandlerSetMessage.SendMessage with a payload and a FromEnum
 * tag instead of touching the form. The remaining public methods receive such payloads and forward
 * them to the matching SetDbForm method, first moving to the form's UI thread with Invoke when
 * called from another thread. The only state is the From reference set in the constructor.
 */
using System.Collections.Generic;
using System.Collections;
using RALVORIA.Common;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Client.Properties;

namespace RALVORIA.Client.Controller
{
    public class SetDbThreadEvent
    {
        public SetDbForm From;//定义一个数据库设置的界面
        public SetDbThreadEvent(SetDbForm From)
        {
            this.From = From;
        }//在构造函数中传入一个数据库设置的界面

        /// <summary>
        /// 保存定时任务
        /// </summary>
        /// <param name="o">定时任务参数</param>
        public void SaveTirmTask(object o)
        {
            // If o is not a List<UploadplanParam>, as yields null and that null is handed to
            // Insert_SetMessage unchanged.
            List<UploadplanParam> Uploadlist = o as List<UploadplanParam>;//传入的定时参数的list
            SetMessageBiz biz = new SetMessageBiz();//定义一个数据库定时任务设置的业务
            ApiResult<string> Result = biz.Insert_SetMessage(Uploadlist);//进行添加数据库定时任务
            if (Result.Result == 1)
                SendHandlerSetMessage.SendMessage(2, FromEnum.Save_SetMessage);//如果添加成功，传递消息到数据库设置界面
            else
                SendHandlerSetMessage.SendMessage(Result.Msg.ToString(), FromEnum.Show_SetErr);//不成功传递错误信息到数据库设置界面
        }

        /// <summary>
        /// 修改定时任务
        /// </summary>
        /// <param name="o">定时任务参数</param>
        public void ModifyTimerTask(object o)
        {
            // Only a single plan is modified here, whereas SaveTirmTask inserts a whole list.
            UploadplanParam Uploadlist = o as UploadplanParam;//传入的定时任务参数
            SetMessageBiz biz = new SetMessageBiz();//定义一个定时任务设置的业务
            ApiResult<string> Result = biz.Modify_SetMessage(Uploadlist);//进行修改定时任务
            if (Result.Result == 1)
                SendHandlerSetMessage.SendMessage(2, FromEnum.Save_SetMessage);//如果成功传消息到数据库设置界面刷新
            else
                SendHandlerSetMessage.SendMessage(Result.Msg.ToString(), FromEnum.Show_SetErr);//不成功传递错误消息到数据库设置界面
        }

        /// <summary>
        /// 获取数据库中所有数据库名称
        /// </summary>
        /// <param name="o">数据库服务地址，用户名，密码</param>
        public void GetAllDataBase(object o)
        {
            // The start notice goes out before the connection attempt, so it always precedes the
            // success or failure message sent below.
            SendHandlerSetMessage.SendMessage("开始刷新！", FromEnum.Start_Referench);//传递开始刷新的消息到数据库设置界面
            DbMessage m = o as DbMessage;//传递过来的数据库服务地址，用户名，密码
            // o must be a DbMessage. Otherwise m is null and reading m.Server throws
            // NullReferenceException after the start notice has already been sent.
            ArrayList returnlist = DbTools.GetAllDataBase(m.Server, m.UserID, m.Password);//连接数据库获取所有数据库名

            // A null list is the only failure signal used here. An empty ArrayList still counts as
            // success and is sent on.
            if (returnlist != null)
            {
                SendHandlerSetMessage.SendMessage(returnlist, FromEnum.Success_Referench);//如果成功，将数据库名称list传到数据库设置界面
            }
            else
            {
                SendHandlerSetMessage.SendMessage("刷新失败！", FromEnum.Err_Referench);//不成功，将错误消息传到数据库设置界面
            }
        }

        /// <summary>
        /// 获取默认归档地址
        /// </summary>
        /// <param name="o">参数模型</param>
        public void GetDefaultSaveUrl(object o)
        {
            SearchfilesByLevelParam param = o as SearchfilesByLevelParam;//参数模型
            FileMessageBiz biz = new FileMessageBiz();//定义一个文档设置的业务
            string WarningMsg;//定义一个输出的参数
            // A failed query or an empty result sends nothing to the form, and WarningMsg is not
            // reported.
            ApiResult<IList<FilesEntity>> api = biz.GetSchearLogList(param, out WarningMsg);//用文档设置的业务获取文档
            if (api.Result == 1)//如果成功
            {
                if (api.Msg.Count > 0)//如果文档数大于0
                {
                    // Only the first matching FilesEntity is sent; for example, with three results
                    // only Msg[0] reaches the form.
                    SendHandlerSetMessage.SendMessage(api.Msg[0], FromEnum.Show_DefaultSaveUrl);//传送文档的实体到数据库设置界面刷新
                }
            }
        }

        /// <summary>
        /// 委托，传递保存定时任务的消息到数据库设置界面
        /// </summary>
        /// <param name="type"></param>
        public void Save_SetMessage(int type)
        {
            // On a worker thread, Invoke runs this same method again on the form's UI thread,
            // where InvokeRequired is false, and blocks the worker until SaveMessage returns.
            if (From.InvokeRequired)
            {
                Save_SetMessageEventHandler EventHandler = new Save_SetMessageEventHandler(Save_SetMessage);//定义一个委托函数
                From.Invoke(EventHandler, new object[] { type });//调用
            }
            else
            {
                From.SaveMessage(type);//直接传递保存定时任务的消息到数据库设置界面
            }
        }

        /// <summary>
        /// 委托，传递错误信息到数据库设置界面显示
        /// </summary>
        /// <param name="message">错误信息</param>
        public void Show_Err(string message)
        {
            // Uses the same marshalling as Save_SetMessage and ends in Err_SetMessage on the UI
            // thread.
            if (From.InvokeRequired)
            {
                Show_ErrEventHandler EventHandler = new Show_ErrEventHandler(Show_Err);//定义一个委托函数
                From.Invoke(EventHandler, new object[] { message });//调用
            }
            else
            {
                From.Err_SetMessage(message);//直接传递错误信息到数据库设置界面显示
            }
        }

        /// <summary>
        /// 委托，拿一个错误消息到数据库设置界面显示
        /// </summary>
        /// <param name="message">错误信息</param>
        public void Err_Referench(string message)
        {
            // Refresh failures go to Err_Referench on the form, separately from the save errors
            // handled by Show_Err.
            if (From.InvokeRequired)
            {
                Err_ReferenchEventHandler EventHandler = new Err_ReferenchEventHandler(Err_Referench);//定义一个委托函数
                From.Invoke(EventHandler, new object[] { message });//调用
            }
            else
            {
                From.Err_Referench(message);//直接传递错误消息到数据库设置界面显示
            }
        }

        /// <summary>
        /// 委托，拿一个开始刷新的消息到数据库设置界面显示
        /// </summary>
        /// <param name="message">消息</param>
        public void Start_Referench(string message)
        {
            if (From.InvokeRequired)
            {
                Start_ReferenchEventHandler EventHandler = new Start_ReferenchEventHandler(Start_Referench);//定义一个委托函数
                From.Invoke(EventHandler, new object[] { message });//调用
            }
            else
            {
                From.Start_Referench(message);//直接传递开始刷新的消息到数据库设置界面显示
            }
        }

        /// <summary>
        ///  委托，获取数据库所有数据库名称成功传送到数据库设置界面显示
        /// </summary>
        /// <param name="message"></param>
        public void Success_Referench(ArrayList message)
        {
            // Carries the ArrayList of database names that GetAllDataBase obtained, unchanged, to
            // the form.
            if (From.InvokeRequired)
            {
                Success_ReferenchEventHandler EventHandler = new Success_ReferenchEventHandler(Success_Referench);//定义一个委托函数
                From.Invoke(EventHandler, new object[] { message });//调用
            }
            else
            {
                From.Success_Referench(message);//直接传递获取数据库所有数据库名称成功的消息到数据库设置界面显示
            }
        }

        /// <summary>
        /// 委托，传递一个文档归档地址的消息到数据库设置界面
        /// </summary>
        /// <param name="message">文档归档地址消息</param>
        public void Show_DefaultSaveUrl(FilesEntity message)
        {
            // Receives the single FilesEntity picked in GetDefaultSaveUrl and hands it to the form
            // on the UI thread.
            if (From.InvokeRequired)
            {
                Show_DefaultSaveUrlEventHandler EventHandler = new Show_DefaultSaveUrlEventHandler(Show_DefaultSaveUrl);//定义一个委托函数
                From.Invoke(EventHandler, new object[] { message });//调用
            }
            else
            {
                From.Show_DefaultSaveUrl(message);//直接传递一个文档归档地址的消息到数据库设置界面
            }
        }
        /// <summary>
        /// 委托，传递保存定时任务的消息到数据库设置界面
        /// </summary>
        /// <param name="type"></param>
        private delegate void Save_SetMessageEventHandler(int type);

        /// <summary>
        /// Each private delegate matches the parameter list of the public method it wraps. Invoke
        /// needs that match to unpack the object array into the call.
        /// </summary>
        private delegate void Show_ErrEventHandler(string message);

        private delegate void Err_ReferenchEventHandler(string message);

        private delegate void Start_ReferenchEventHandler(string message);

        private delegate void Success_ReferenchEventHandler(ArrayList message);

        private delegate void Show_DefaultSaveUrlEventHandler(FilesEntity message);
    }
}
