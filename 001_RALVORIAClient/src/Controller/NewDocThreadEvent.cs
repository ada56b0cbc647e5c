/*
 * Creates a blank Office document on a worker thread and hands the result to the NewDoc_Form on
 * its UI thread. NewOfficeBlankDoc posts through SendHandlerNewDoc, and the instance handlers
 * marshal either the created file's data or the error onto the form.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;

namespace RALVORIA.Client.Controller
{
    public class NewDocThreadEvent
    {
        private NewDoc_Form From;

        public NewDocThreadEvent(NewDoc_Form From)
        {
            this.From = From;
        }
        public static void NewOfficeBlankDoc(object o)
        {
            OnlineEditBiz Biz = new OnlineEditBiz();
            
            // The as-cast turns any argument that is not a CreateFileParam into null before the
            // business call.
            var retObj = Biz.NewOfficeBlankDoc(o as CreateFileParam);
            if (retObj.Result == 1)
            {
                SendHandlerNewDoc.SendMessage(retObj.Msg, FromEnum.OnlineEdit_NewDoc);
            }
            else
            {
                // A blank ErrorMsg is replaced by a fixed creation-failed message.
                SendHandlerNewDoc.SendMessage(!string.IsNullOrWhiteSpace(retObj.ErrorMsg) ? retObj.ErrorMsg : "创建文档异常", FromEnum.OnlineEdit_ErrMsg);
            }
        }



        private delegate void NewDoc_AppEventHandler(OpenFileParam retObj);

        public void NewDoc_Handler(OpenFileParam retObj)
        {

            // Re-invokes itself on the form's thread when needed, so CreatedOfficeDocFunc runs
            // only on the UI thread.
            if (From.InvokeRequired)
            {
                NewDoc_AppEventHandler handlerFunc = new NewDoc_AppEventHandler(NewDoc_Handler);
                From.Invoke(handlerFunc, new object[] { retObj });
            }
            else
            {
                From.CreatedOfficeDocFunc(retObj);
            }
        }
        private delegate void Show_ErrEventHandler(object[] msg);
        /// <summary>
        /// 显示错误信息
        /// </summary>
        /// <param name="msg"></param>
        public void Show_ErrHandler(object[] msg)
        {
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
