/*
 * Renames a file on a worker thread and returns the result to the ReName_Form on its UI thread.
 * ReNameAsyncFunc posts through SendHandlerReName with a FileEnum tag, and the instance handlers
 * marshal success text or error data onto the form.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Common;

namespace RALVORIA.Client.Controller
{
    public class ReNameThreadEvent
    {
        private ReName_Form From;

        public ReNameThreadEvent(ReName_Form From)
        {
            this.From = From;
        }
        public static void ReNameAsyncFunc(object o)
        {
            //创建实例
            FileMessageBiz fileBiz = new FileMessageBiz();

            //执行重命名操作
            var retObj = fileBiz.ReNameFileFunc(o as ReNameFileParam);
            // Success sends Msg tagged ReName_Success; a failure sends the server error, or a
            // fixed rename-failed message when it is blank, tagged Show_ErrMsg.
            if (retObj.Result == 1)
            {
                SendHandlerReName.SendMessage(retObj.Msg, FileEnum.ReName_Success);
            }
            else
            {
                SendHandlerReName.SendMessage(!string.IsNullOrWhiteSpace(retObj.ErrorMsg) ? retObj.ErrorMsg : "文件重命名失败", FileEnum.Show_ErrMsg);
            }
        }

        private delegate void ReName_AppEventHandler(string msg);
        
        public void ReName_Handler(string msg)
        {
            // Control.Invoke runs the self-reinvocation on the form's thread and blocks until
            // ReNameSuccessFunc finishes.
            if (From.InvokeRequired)
            {
                ReName_AppEventHandler handlerFunc = new ReName_AppEventHandler(ReName_Handler);
                From.Invoke(handlerFunc, new object[] { msg });
            }
            else
            {
                From.ReNameSuccessFunc(msg);
            }
        }
        private delegate void Show_ErrEventHandler(object[] msg);
        /// <summary>
        /// 显示错误信息
        /// </summary>
        /// <param name="msg"></param>
        public void Show_ErrHandler(object[] msg)
        {
            // Same marshalling for errors; the object array reaches Show_ErrMsgFunc unchanged.
            if (From.InvokeRequired)
            {
                Show_ErrEventHandler handlerFunc = new Show_ErrEventHandler(Show_ErrHandler);
                From.Invoke(handlerFunc, new object[] { msg });
            }
            else
            {
                From.Show_ErrMsgFunc(msg);
            }
        }
    }
}
