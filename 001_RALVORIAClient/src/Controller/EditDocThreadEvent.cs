/*
 * Saves documents edited online: worker-thread methods upload or register the edited file and
 * report through SendHandlerEditDoc, and instance handlers pass those reports to the
 * EditForm_Office on its UI thread. The save path updates the file record first. The server reply
 * carries the storage endpoint, bucket and temporary credentials, which drive a multipart upload
 * of the local file to its recorded path; the local copy is then deleted. Auto-save variants
 * repeat the work but report only success or nothing, and their errors are logged rather than
 * shown.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using RALVORIA.Client.SendHandler;
using RALVORIA.Common;
using System;
using System.Linq;
using System.IO;
using RALVORIA.Common.Aliyun;

namespace RALVORIA.Client.Controller
{
    public class EditDocThreadEvent
    {
        /// <summary>
        /// Target form for the UI-thread handlers; the static worker methods never touch it.
        /// </summary>
        private EditForm_Office From;

        public EditDocThreadEvent(EditForm_Office From)
        {
            this.From = From;
        }

        #region 静态线程方法
        /// <summary>
        /// 线程传递上传文件到OSS
        /// </summary>
        /// <param name="o"></param>
        public static void UploadFileToOSS(object o)
        {
            //创建实例
            OnlineEditBiz Biz = new OnlineEditBiz();

            // The as-cast yields null for any other argument type; what the upload then does with
            // null is left to the business layer.
            var _param = o as EditFileParam;
            var retObj = Biz.UploadFileToOSS(_param);

            if (retObj.Result == 1)
            {
                //成功
                SendHandlerEditDoc.SendMessage(retObj.Msg, FromEnum.OnlineEdit_SaveDoc);
            }
            else
            {
                // A blank ErrorMsg falls back to a fixed save-failed message, so the form always
                // gets some text.
                SendHandlerEditDoc.SendMessage(
                    !string.IsNullOrWhiteSpace(retObj.ErrorMsg) ? retObj.ErrorMsg : "保存文档异常，请重试！", FromEnum.OnlineEdit_ErrMsg);
            }
        }


        /// <summary>
        /// 线程传递上传文件到OSS
        /// </summary>
        /// <param name="o"></param>
        public static void UploadFileToOSS_AutoSave(object o)
        {
            //创建实例
            OnlineEditBiz Biz = new OnlineEditBiz();
            // Same upload as UploadFileToOSS, but no message is sent afterwards for either
            // outcome.
            var _param = o as EditFileParam;
            var retObj = Biz.UploadFileToOSS(_param);
        }
        /// <summary>
        /// 更新数据库，将临时文件改成真的
        /// </summary>
        /// <param name="o"></param>
        public static void UpdateFileInfo(object o)
        {
            try
            {
                // The argument must be an object array of at least three items: the file entity,
                // its current relative path and the local file path; a shorter array or a null
                // item throws and lands in the catch.
                object[] _pObjs = o as object[];
                //1.实体参数
                FilesEntity fileInfo = _pObjs[0] as FilesEntity;
                //2.现在文件的相对路径
                string oldpath = _pObjs[1].ToString();
                //3.本地保存的地址
                string localfile = _pObjs[2].ToString();
                //创建实例
                OnlineEditBiz Biz = new OnlineEditBiz();


                FileInfo finfo = new FileInfo(localfile);
                // The size sent to the server is in whole kilobytes, truncated by integer
                // division: a 1,536-byte file gives 1, and anything under 1,024 bytes gives 0.
                long fsize = finfo.Length / (1024);

                //同步数据库
                UpdateFileParam pararm = new UpdateFileParam();
                pararm.FileId = fileInfo.Id;
                pararm.NewSize = fsize;
                pararm.NewName = fileInfo.Name;
                pararm.NewPath = fileInfo.Path;
                // The record is updated before the upload, and only a Result of 1 leads on to
                // uploading; the returned Msg supplies the storage settings used below.
                var dbResult = Biz.UpdateFileInfo(pararm);
                if (dbResult.Result == 1)
                {
                    var ulParam = dbResult.Msg;
                    MultipartUploadSample mulUpload = new MultipartUploadSample(
                           ulParam.endpoint, ulParam.AccessKeyID,
                           ulParam.AccessKeySecret, ulParam.SecurityToken);

                    //上传编辑后的文件
                    mulUpload.CreatObjectName(ulParam.BucketName, System.IO.Path.GetDirectoryName(fileInfo.Path));
                    // The progress callback ignores its values; the last callback requests a fresh
                    // STS token from the UploadFile/GetSTS address under Server.HostUrl and sets
                    // its EndPoint to the endpoint from the update reply before returning it.
                    mulUpload.UploadMultipart(ulParam.BucketName, localfile,
                                              fileInfo.Path, true,
                                              delegate(double percent, double speed)
                                              {

                                              }, () =>
                                              {

                                                  var repara = SendApi.GetSignParam<RALVORIA.Common.Aliyun.GetSTS>(new SignParam(), Path.Combine(Server.HostUrl, "UploadFile/GetSTS"));
                                                  repara.Msg.EndPoint = ulParam.endpoint;
                                                  return repara.Msg;
                                              });

                    // The local copy is removed only after UploadMultipart returns; if that call
                    // throws, the file stays and the catch reports the error.
                    if (File.Exists(localfile))
                        File.Delete(localfile);

                    SendHandlerEditDoc.SendMessage(dbResult.Msg,
                        FromEnum.OnlineEdit_SaveDoc);
                    // Returning here keeps the success path from also sending the error message
                    // below.
                    return;
                }
                SendHandlerEditDoc.SendMessage(
                    !string.IsNullOrWhiteSpace(dbResult.ErrorMsg) ? dbResult.ErrorMsg : "保存文档异常，请重试！", FromEnum.OnlineEdit_ErrMsg);
            }
            catch (Exception ex)
            {
                string Errmsg = ex.Message;
                // Known exception texts are swapped for shorter messages: one mentioning a .tmp
                // file becomes a file-in-use notice, and one about the window handle becomes a
                // retry prompt; the original text is still logged.
                if (Errmsg.ToLower().Contains(".tmp"))
                {
                    Errmsg = "文件被某个进程占用";
                }
                else if (Errmsg.ToLower().Contains("创建窗口句柄之前"))
                {
                    Errmsg = "请重试";
                }
                SendHandlerEditDoc.SendMessage("保存文档异常，" + Errmsg, FromEnum.OnlineEdit_ErrMsg);


                LogHelper.WriteParmLog(ex.Message, "保存文档异常");
            }
        }
        /// <summary>
        /// 更新数据库，将临时文件改成真的
        /// </summary>
        /// <param name="o"></param>
        public static void UpdateFileInfo_AutoSave(object o)
        {
            // Follows the same steps as UpdateFileInfo, but a failed record update sends nothing,
            // success sends OnlineEdit_AutoSaveDoc with a fixed text, and exceptions are only
            // logged.
            try
            {
                object[] _pObjs = o as object[];
                //1.实体参数
                FilesEntity fileInfo = _pObjs[0] as FilesEntity;
                //2.现在文件的相对路径
                string oldpath = _pObjs[1].ToString();
                //3.本地保存的地址
                string localfile = _pObjs[2].ToString();

                OnlineEditBiz Biz = new OnlineEditBiz();
                FileInfo finfo = new FileInfo(localfile);
                long fsize = finfo.Length / (1024);
                UpdateFileParam pararm = new UpdateFileParam();
                pararm.FileId = fileInfo.Id;
                pararm.NewSize = fsize;
                pararm.NewName = fileInfo.Name;
                pararm.NewPath = fileInfo.Path;
                var dbResult = Biz.UpdateFileInfo(pararm);
                if (dbResult.Result == 1)
                {
                    var ulParam = dbResult.Msg;
                    MultipartUploadSample mulUpload = new MultipartUploadSample(
                           ulParam.endpoint, ulParam.AccessKeyID,
                           ulParam.AccessKeySecret, ulParam.SecurityToken);

                    //上传编辑后的文件
                    mulUpload.CreatObjectName(ulParam.BucketName, System.IO.Path.GetDirectoryName(fileInfo.Path));
                    mulUpload.UploadMultipart(ulParam.BucketName, localfile,
                                              fileInfo.Path, true,
                                              delegate(double percent, double speed)
                                              {

                                              }, () =>
                                              {

                                                  var repara = SendApi.GetSignParam<RALVORIA.Common.Aliyun.GetSTS>(new SignParam(), Path.Combine(Server.HostUrl, "UploadFile/GetSTS"));
                                                  repara.Msg.EndPoint = ulParam.endpoint;
                                                  return repara.Msg;
                                              });

                    if (File.Exists(localfile))
                        File.Delete(localfile);

                    SendHandlerEditDoc.SendMessage("自动保存成功",
                        FromEnum.OnlineEdit_AutoSaveDoc);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog(ex.Message, "保存文档异常");
            }
        }
        #endregion

        #region 界面线程安全方法

        private delegate void SaveDoc_AppEventHandler(string msg);

        /// <summary>
        /// 保存更新后文档信息
        /// </summary>
        /// <param name="msg"></param>
        public void SaveDoc_Handler(string msg)
        {
            // Re-invokes itself on the form's thread through Control.Invoke, which waits for
            // completion, so SaveDocSuccessFunc always runs on the UI thread.
            if (From.InvokeRequired)
            {
                SaveDoc_AppEventHandler handlerFunc = new SaveDoc_AppEventHandler(SaveDoc_Handler);
                From.Invoke(handlerFunc, new object[] { msg });
            }
            else
            {
                From.SaveDocSuccessFunc(msg);
            }
        }

        private delegate void AutoSaveDoc_AppEventHandler(string msg);
       
        /// <summary>
        /// 自动保存文件信息
        /// </summary>
        /// <param name="msg"></param>
        public void AutoSaveDoc_Handler(string msg)
        {
            if (From.InvokeRequired)
            {
                AutoSaveDoc_AppEventHandler handlerFunc = new AutoSaveDoc_AppEventHandler(AutoSaveDoc_Handler);
                From.Invoke(handlerFunc, new object[] { msg });
            }
            else
            {
                From.AutoSaveDocSuccessFunc(msg);
            }
        }
        
        private delegate void Show_ErrEventHandler(object[] msg);
        /// <summary>
        /// 显示错误信息
        /// </summary>
        /// <param name="msg"></param>
        public void Show_ErrHandler(object[] msg)
        {
            // Shared error path for both save flows; the array is handed to Show_ErrMsgFunc
            // unchanged.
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
        #endregion

    }
}
