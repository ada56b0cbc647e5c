/*
 * Wraps file and folder endpoints as one-call methods: search, listing, folder creation, upload,
 * download, delete, rename, move, copy, task and favorites lists, and a permission check. Each
 * method sends a parameter object through SendApi.GetSignParam to Server.HostUrl plus a route,
 * logs it with a label and ret.Result via LogHelper.WriteParmLog, and returns the ApiResult
 * unchanged. The class has no fields, so its instance and static methods share no state and can be
 * called in any order. Some methods expose an out msg and others call a GetSignParam overload
 * without one. Only the level-based search changes the object it is given.
 */
namespace RALVORIA.Client.Biz
{
    using Entity;
    using RALVORIA.Client.Model;
    using RALVORIA.Client.Tools;
    using RALVORIA.Common;
    using RALVORIA.Client.Helper;
    using RALVORIA.Client.SendHandler.HelperClass;
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>
    /// 文件操作
    /// </summary>
    public class FileMessageBiz
    {
        /// <summary>
        /// 搜索文件名详细信息
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ApiResult<IList<FilesEntity>> GetSchearLogList(string name,out string msg)
        {
            // The name is wrapped into the request object here. The log line then builds a second
            // SearchFilesListByNameParam from the same name instead of reusing parm.
            SearchFilesListByNameParam parm = new SearchFilesListByNameParam(name);
            // This overload takes a plain name and goes to SearchFileNameList. The overload
            // further down takes a SearchfilesByLevelParam and goes to SearchfilesByLevel.
            ApiResult<IList<FilesEntity>> ret = SendApi.GetSignParam<IList<FilesEntity>>(parm, Server.HostUrl + "SearchList/SearchFileNameList",out msg);//搜索文件名详细信息
            LogHelper.WriteParmLog<SearchFilesListByNameParam>(new SearchFilesListByNameParam(name), "搜索文件请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取文件列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<IList<FilesEntity>> GetFileList(SearchFilesListParam parm,out string msg)
        {
            ApiResult<IList<FilesEntity>> ret = SendApi.GetSignParam<IList<FilesEntity>>(parm, Server.HostUrl + "SearchList/SearchFilesList", out msg);
            LogHelper.WriteParmLog<SearchFilesListParam>(parm, "获取文件列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取公司内部共享文件列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<IList<FilesEntity>> SearchFilesList_InternalShare_v42(string fileid, out string msg)
        {
            // The file id is wrapped into a SearchFileCommonParam. The paged variant,
            // SearchFilesPagingList_InternalShare, takes the same type inside a PageRequest.
            SearchFileCommonParam parm = new SearchFileCommonParam(fileid);
            ApiResult<IList<FilesEntity>> ret = SendApi.GetSignParam<IList<FilesEntity>>(parm, Server.HostUrl + "SearchList/SearchFilesList_InternalShare_v42", out msg);
            // This label is also used by GetFileList and the two paged list methods, so log
            // entries from these endpoints can only be told apart by the logged parameter type.
            LogHelper.WriteParmLog<SearchFileCommonParam>(parm, "获取文件列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取文件夹列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<IList<FilesEntity>> GetFloderList(out string msg)
        {
            // The parameterless overload sends a bare SignParam with no search fields and gets an
            // IList. The overload below sends a SearchFolderListParam to SearchFoldersList_v30 and
            // gets a List.
            ApiResult<IList<FilesEntity>> ret = SendApi.GetSignParam<IList<FilesEntity>>(new SignParam(), Server.HostUrl + "SearchList/SearchFoldersList",out msg);
            LogHelper.WriteParmLog<SignParam>(new SignParam(), "获取文件夹列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取文件夹列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<List<FilesEntity>> GetFloderList(SearchFolderListParam param, out string msg)
        {
            ApiResult<List<FilesEntity>> ret = SendApi.GetSignParam<List<FilesEntity>>(param, Server.HostUrl + "SearchList/SearchFoldersList_v30", out msg);
            LogHelper.WriteParmLog<SearchFolderListParam>(param, "获取文件夹列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 删除文件方法
        /// </summary>
        /// <param name="fileitem"></param>
        /// <returns></returns>
        public ApiResult<string> Delete_File(List<string> fileitem)
        {
            // This method uses the GetSignParam overload without msg, so callers get only the
            // ApiResult. The id list is sent as given, with no check here for an empty list.
            ApiResult<string> ret = SendApi.GetSignParam<string>(new DeleteFileParam(fileitem), Server.HostUrl + "DeleteFile/DeleteFile");
            LogHelper.WriteParmLog<DeleteFileParam>(new DeleteFileParam(fileitem), "删除文件文件列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 删除文件方法
        /// </summary>
        /// <param name="fileitem"></param>
        /// <returns></returns>
        public ApiResult<string> Delete_UploandingFile(List<string> fileitem)
        {
            // Same request shape as Delete_File, but it goes to DeleteUploadingFiles, which is the
            // route for entries still being uploaded.
            ApiResult<string> ret = SendApi.GetSignParam<string>(new DeleteFileParam(fileitem), Server.HostUrl + "DeleteFile/DeleteUploadingFiles");
            LogHelper.WriteParmLog<DeleteFileParam>(new DeleteFileParam(fileitem), "删除正在上传文件列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 新建文件夹方法
        /// </summary>
        /// <param name="fileitem"></param>
        public ApiResult<UploadFilesResult> Add_FolderListview(Add_FolderListview_Param fileitem, out string msg)
        {
            // The folder is created through the upload route as an UploadFileParam with size 0 and
            // FileType.folder, and its path is the parent id, "/" and the new name. For example,
            // filesid "a1" and foldername "Docs" give "a1/Docs". An empty foldername would give
            // "a1/".
            UploadFileParam parm = new UploadFileParam(fileitem.filesid + "/" + fileitem.foldername, 0, FileType.folder, null, null, fileitem.parentuserid, fileitem.isrolerootfolder);
            ApiResult<UploadFilesResult> ret = SendApi.GetSignParam<UploadFilesResult>(parm, Server.HostUrl + "UploadFile/UploadFile", out msg);
            LogHelper.WriteParmLog<UploadFileParam>(parm, "添加文件夹请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="parm"></param>
        public ApiResult<UploadFilesResult> UpLoadFile(UploadFileParam parm, out string msg)
        {
            // Regular uploads go to NewUploadFile, while folder creation above goes to UploadFile.
            // Both use the UploadFileParam type.
            ApiResult<UploadFilesResult> ret = SendApi.GetSignParam<UploadFilesResult>(parm, Server.HostUrl + "UploadFile/NewUploadFile", out msg);
            LogHelper.WriteParmLog<UploadFileParam>(parm, "上传文件请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取文件最新名称
        /// </summary>
        /// <param name="parm"></param>
        public ApiResult<UploadFilesResult> UpLoadFileNewestName(UploadFileParam parm, out string msg)
        {
            // This takes the same UploadFileParam as an upload but goes to UploadFileNewestName,
            // so one object built for an upload can be sent here first.
            ApiResult<UploadFilesResult> ret = SendApi.GetSignParam<UploadFilesResult>(parm, Server.HostUrl + "UploadFile/UploadFileNewestName", out msg);
            LogHelper.WriteParmLog<UploadFileParam>(parm, "获取文件最新名称请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<string> Downland(DownLand_FileMessage parm)
        {
            // Only parm.filesid is read from the DownLand_FileMessage; its other fields have no
            // effect on the request.
            ApiResult<string> ret = SendApi.GetSignParam<string>(new DownloadFileParam(parm.filesid), Server.HostUrl + "DownloadFile/DownloadFile");
            LogHelper.WriteParmLog<DownloadFileParam>(new DownloadFileParam(parm.filesid), "下载文件请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 上传完成时更改文件状态方法
        /// </summary>
        /// <param name="filesid"></param>
        public ApiResult<string> UpdataFileState(string filesid)
        {
            // The bare filesid is wrapped into an UpdataStateFileParam, so nothing about the
            // upload except its id reaches the server.
            ApiResult<string> ret = SendApi.GetSignParam<string>(new UpdataStateFileParam(filesid), Server.HostUrl + "UploadFile/UpdateState");
            LogHelper.WriteParmLog<UpdataStateFileParam>(new UpdataStateFileParam(filesid), "文件上传完成更改文件状态请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 文件搜索
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<IList<FilesEntity>> GetSchearLogList(SearchfilesByLevelParam parm, out string msg)
        {
            // The caller's ParentUserId is overwritten with the "ParentUserId" value from the
            // system ini file before sending. Any value the caller set is lost, and the change
            // stays on the caller's object after return.
            parm.ParentUserId = FileTools.ReadSysSetIniString("ParentUserId");
            ApiResult<IList<FilesEntity>> ret = SendApi.GetSignParam<IList<FilesEntity>>(parm, Server.HostUrl + "SearchList/SearchfilesByLevel", out msg);
            // The log records parm after the overwrite above, so it shows the ini-file
            // ParentUserId rather than the caller's.
            LogHelper.WriteParmLog<SearchfilesByLevelParam>(parm, "获取默认文件夹路径请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取文件夹详细信息
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ApiResult<FilesEntity> GetFileInfoByLevel(SearchFilesParam param, out string msg)
        {
            // This method and GetFileInfoByFileID both take a SearchFilesParam and return a single
            // FilesEntity. Only the route differs: SearchList/GetFileInfoByLevel here and
            // FileManage/GetFileInfoByFileID there.
            ApiResult<FilesEntity> ret = SendApi.GetSignParam<FilesEntity>(param, Server.HostUrl + "SearchList/GetFileInfoByLevel",out msg);
            LogHelper.WriteParmLog<SearchFilesParam>(param, "获取文件夹信息请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 文件重命名
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ApiResult<string> ReNameFileFunc(ReNameFileParam param)
        {
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "FileManage/ReNameFileFunc");
            LogHelper.WriteParmLog<ReNameFileParam>(param, "文件重命名请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 文件移动
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ApiResult<string> MoveFileFunc(FileCopyMoveManageParam param)
        {
            // Move and copy share the FileCopyMoveManageParam type, and only the route decides
            // which operation the server performs.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "FileManage/MoveFileFunc");
            LogHelper.WriteParmLog<FileCopyMoveManageParam>(param, "文件移动请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 文件复制
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ApiResult<string> CopyFileFunc(FileCopyMoveManageParam param)
        {
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "FileManage/CopyFileFunc");
            LogHelper.WriteParmLog<FileCopyMoveManageParam>(param, "文件复制请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取当前文件夹下级所有文件和文件夹列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ApiResult<List<FilesEntity>> DownLoadSearchFolder(DownLoadSearchFolderParam param)
        {
            // This returns a flat List of the files and folders under the given folder, for
            // callers to download; it has no out msg.
            ApiResult<List<FilesEntity>> ret = SendApi.GetSignParam<List<FilesEntity>>(param, Server.HostUrl + "DownloadFile/DownLoadSearchFolder");
            LogHelper.WriteParmLog<DownLoadSearchFolderParam>(param, "获取当前文件夹下级所有文件和文件夹列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取文件信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ApiResult<FilesEntity> GetFileInfoByFileID(SearchFilesParam param, out string msg)
        {
            ApiResult<FilesEntity> ret = SendApi.GetSignParam<FilesEntity>(param, Server.HostUrl + "FileManage/GetFileInfoByFileID", out msg);
            LogHelper.WriteParmLog<SearchFilesParam>(param, "获取文件信息请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 写入任务列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ApiResult<string> InsertTaskFunc(InsTaskParam param)
        {
            // Inserting a task and searching tasks use separate parameter types, InsTaskParam and
            // SearchTaskParam, and the search returns FilesTaskRetParam rows rather than
            // FilesEntity.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "FileManage/InsertTaskFunc");
            LogHelper.WriteParmLog<InsTaskParam>(param, "写入任务列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 检索任务列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ApiResult<List<FilesTaskRetParam>> SearchTaskFunc(SearchTaskParam param)
        {
            ApiResult<List<FilesTaskRetParam>> ret = SendApi.GetSignParam<List<FilesTaskRetParam>>(param, Server.HostUrl + "FileManage/SearchTaskFunc");
            LogHelper.WriteParmLog<SearchTaskParam>(param, "获取任务列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 文件收藏
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ApiResult<string> InsertFavoritesFunc(InsFavoritesParam param)
        {
            // Favorites use three types: InsFavoritesParam to add, SearchFavoritesParam to list,
            // and OprFavoritesParam to delete.
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "FileManage/InsertFavoritesFunc");
            LogHelper.WriteParmLog<InsFavoritesParam>(param, "文件收藏请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 检索文件收藏列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ApiResult<List<FilesFavoritesRetParam>> SearchFavoritesFunc(SearchFavoritesParam param)
        {
            ApiResult<List<FilesFavoritesRetParam>> ret = SendApi.GetSignParam<List<FilesFavoritesRetParam>>(param, Server.HostUrl + "FileManage/SearchFavoritesFunc");
            LogHelper.WriteParmLog<SearchFavoritesParam>(param, "检索文件收藏列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 删除文件收藏列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ApiResult<string> DeleteFavoritesFunc(OprFavoritesParam param)
        {
            ApiResult<string> ret = SendApi.GetSignParam<string>(param, Server.HostUrl + "FileManage/DeleteFavoritesFunc");
            LogHelper.WriteParmLog<OprFavoritesParam>(param, "删除文件收藏列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 搜索文件名详细信息
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static ApiResult<PageResponse<FilesEntity>> SearchFilesPagingList_SearchTxt(PageRequest<SearchFilesListByNameParam> pageParam, out string msg)
        {
            // The three paged methods are static, so they need no FileMessageBiz instance. Each
            // sends the whole PageRequest wrapper and gets a PageResponse<FilesEntity> instead of
            // a bare list.
            ApiResult<PageResponse<FilesEntity>> ret = SendApi.GetSignParam<PageResponse<FilesEntity>>(pageParam, Server.HostUrl + "SearchList/SearchFilesPagingList_SearchTxt", out msg);//搜索文件名详细信息
            LogHelper.WriteParmLog<PageRequest<SearchFilesListByNameParam>>(pageParam, "搜索文件请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取文件列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public static ApiResult<PageResponse<FilesEntity>> SearchFilesPagingList(PageRequest<SearchFilesListParam> pageParam, out string msg)
        {
            // This is the paged counterpart of GetFileList and takes the same SearchFilesListParam
            // inside a PageRequest.
            ApiResult<PageResponse<FilesEntity>> ret = SendApi.GetSignParam<PageResponse<FilesEntity>>(pageParam, Server.HostUrl + "SearchList/SearchFilesPagingList", out msg);
            LogHelper.WriteParmLog<PageRequest<SearchFilesListParam>>(pageParam, "获取文件列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 获取公司内部共享文件列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public static ApiResult<PageResponse<FilesEntity>> SearchFilesPagingList_InternalShare(PageRequest<SearchFileCommonParam> pageParam, out string msg)
        {
            ApiResult<PageResponse<FilesEntity>> ret = SendApi.GetSignParam<PageResponse<FilesEntity>>(pageParam, Server.HostUrl + "SearchList/SearchFilesPagingList_InternalShare", out msg);
            LogHelper.WriteParmLog<PageRequest<SearchFileCommonParam>>(pageParam, "获取文件列表请求", ret.Result);
            return ret;
        }

        /// <summary>
        /// 检查文件权限
        /// </summary>
        /// <param name="paramObj"></param>
        /// <returns></returns>
        internal ApiResult<List<FilesEntity>> CheckFileAuthority(CheckFileAuthorityParam paramObj)
        {
            string msg;
            // The msg out value is taken into a local and dropped, so this internal method gives
            // callers only the ApiResult.
            ApiResult<List<FilesEntity>> ret = SendApi.GetSignParam<List<FilesEntity>>(paramObj, Server.HostUrl + "SearchList/CheckFileAuthority", out msg);
            LogHelper.WriteParmLog<CheckFileAuthorityParam>(paramObj, "检查文件权限", ret.Result);
            return ret;
        }
    }
}
