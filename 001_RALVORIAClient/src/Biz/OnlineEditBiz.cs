/*
 * Wraps the server endpoints for online document editing: creating blank documents, getting edit
 * URLs (including WPS URLs), updating file records, uploading edited files to OSS and deleting
 * server-side working copies. Each method forwards the caller's parameter object to
 * SendApi.GetSignParam with a route under Helper.Server.HostUrl plus "OnlineEdit/". It then logs
 * the request with ret.Result and returns ret. None of these methods take an out msg, so they use
 * the GetSignParam overload without one. Any failure text must be read from the returned
 * ApiResult.
 */
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using RALVORIA.Client.Model;

namespace RALVORIA.Client.Biz
{
    public class OnlineEditBiz
    {
        /// <summary>
        /// 创建空白文档
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<OpenFileParam> NewOfficeBlankDoc(CreateFileParam parm)
        {
            // The response is an OpenFileParam describing the newly created document.
            ApiResult<OpenFileParam> ret = SendApi.GetSignParam<OpenFileParam>(parm, Helper.Server.HostUrl + "OnlineEdit/NewOfficeBlankDoc");
            LogHelper.WriteParmLog(parm, "创建空白文档", ret.Result);
            return ret;
        }
        /// <summary>
        /// 获取在线编辑URL
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<string> GetOnlineEditUrl(DownloadFileParam parm)
        {
            // The route is "OnlineEdit/DownLoadFileToService", and the string payload is the edit
            // URL.
            ApiResult<string> ret = SendApi.GetSignParam<string>(parm, Helper.Server.HostUrl + "OnlineEdit/DownLoadFileToService");
            LogHelper.WriteParmLog(parm, "获取在线编辑文件路径", ret.Result);
            return ret;
        }
        /// <summary>
        /// 更新数据库文件信息请求
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<UploadFilesResult> UpdateFileInfo(UpdateFileParam parm)
        {

            // Sends the UpdateFileParam and returns an UploadFilesResult rather than a plain
            // string.
            ApiResult<UploadFilesResult> ret = SendApi.GetSignParam<UploadFilesResult>(parm, Helper.Server.HostUrl + "OnlineEdit/UpdateFileInfo");
            LogHelper.WriteParmLog(parm, "在线编辑文件更新数据库文件信息请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 将文件上传到OSS
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<string> UploadFileToOSS(EditFileParam parm)
        {

            // Uses the same EditFileParam type as both delete methods, so one parameter object can
            // be passed to upload and then to cleanup.
            ApiResult<string> ret = SendApi.GetSignParam<string>(parm, Helper.Server.HostUrl + "OnlineEdit/UpLoadFileToOSS");
            LogHelper.WriteParmLog(parm, "在线编辑文件上传到OSS请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 删除从OSS下载到服务器的文件请求
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<string> DeleteEditFile(EditFileParam parm)
        {

            // This instance method posts to "OnlineEdit/DeleteEditFile". The static WPS variant
            // below posts to "OnlineEdit/WpsDeleteEditFile".
            ApiResult<string> ret = SendApi.GetSignParam<string>(parm, Helper.Server.HostUrl + "OnlineEdit/DeleteEditFile");
            LogHelper.WriteParmLog(parm, "删除从OSS下载到服务器的文件请求", ret.Result);
            return ret;
        }
        /// <summary>
        /// 生成WPS在线编辑URL
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<WpsEditUrlRetParam> GetOnlineEditUrl_WPS(DownloadFileParam parm)
        {
            // Takes the same DownloadFileParam as GetOnlineEditUrl but returns a
            // WpsEditUrlRetParam from "OnlineEdit/GenerateWpsUrl".
            ApiResult<WpsEditUrlRetParam> ret = SendApi.GetSignParam<WpsEditUrlRetParam>(parm, Helper.Server.HostUrl + "OnlineEdit/GenerateWpsUrl");
            LogHelper.WriteParmLog(parm, "生成PWS在线编辑路径", ret.Result);
            return ret;
        }
        /// <summary>
        /// 删除从OSS下载到服务器的文件
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public static ApiResult<string> DeleteEditFile_WPS(EditFileParam parm)
        {
            // Static, so it can be called without an OnlineEditBiz instance.
            ApiResult<string> ret = SendApi.GetSignParam<string>(parm, Helper.Server.HostUrl + "OnlineEdit/WpsDeleteEditFile");
            LogHelper.WriteParmLog(parm, "删除从OSS下载到服务器的文件", ret.Result);
            return ret;
        }

    }
}
