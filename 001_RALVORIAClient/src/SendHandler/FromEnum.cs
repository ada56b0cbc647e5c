/*
 * Defines tags that name message sources for the client's screens, plus small option enums such as
 * the copy-conflict choices taken by MainCallBackHandler's callback. Most of these enums carry no
 * explicit values, so their members are numbered from zero in declaration order.
 */
namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 客户端标注来源
    /// </summary>
    public enum FromEnum
    {
        /// <summary>
        /// Values are implicit: RefrenchConfigMessage is 0, Show_DeleteErr is 1 and so on, so
        /// inserting or reordering members changes the number of every later one.
        /// </summary>
        RefrenchConfigMessage,//一般配置页面
        Show_DeleteErr,
        Show_DefaultSaveUrl,
        Remove_SetMessage,//设置转移方案
        Add_SetDbMessage,//设置数据库备份方案
        Add_SetFileMessage,
        Delete_DbSet,
        Show_SetAllMessage,
        Delete_FileSet,
        Show_SetDbMessage,
        Show_SetFileMessage,
        Save_SetMessage,//保存设置
        Show_FolderLog,//给文件夹设置权限回显
        Show_ErrMessageBox,
        Show_Err,
        Show_ChildErr,
        Show_WxScanQrErr,
        Upgrade_App,
        Show_FloderList,
        Show_TipMessage,
        Show_ReferchErr,
        Show_SetErr,
        Show_Next,//显示上传和下载多文件上面文字
        Show_UploadParts,//个别文件上传状态信息
        Show_DownParts,
        Start_DownFile,
        Show_SelectUser,
        Show_Catalog,//目录
        Add_DataDownlandGridView,
        Add_DataUploadGridView,
        Stop_DataDownlandGridView,
        Reback_UploadApi,//上传回滚
        Start_UpdataListView,//更新显示数据
        Updata_FileName,//刷新显示文件名字
        Delete_File,
        Start_Referench,//显示刷新中的数据
        Success_Referench,//刷新成功
        Err_Referench,//刷新失败
        Err_DeleteUploadlist,
        Star_UploadFile,
        Show_ShareLink,
        Show_ShareLinkErrMsg,
        Show_ShareAccount,
        Show_ShareAccErrMsg,
        Show_ShareFile,
        Show_ShareCount,
        Show_ShareFileErrMsg,
        Add_FolderJurisdiction,
        Auto_Close,
        Valid_FilePwd,
        /// <summary>
        /// Send_VCode here is distinct from RegisterFromEnum.Send_VCode; the two belong to separate
        /// types and their numbers differ, 50 here against 3 there.
        /// </summary>
        Send_VCode,
        File_Move,
        File_Copy,
        File_ErrMsg,
        OnlineEdit_OpenDoc,
        OnlineEdit_SaveDoc,
        OnlineEdit_AutoSaveDoc,
        OnlineEdit_NewDoc,
        OnlineEdit_ErrMsg,
        TaskList_Success,
        ShowCopyFilesForm,
    }

    public enum RegisterFromEnum
    {
        Register_Account,
        Show_RegErr,
        Show_QrRegErr,
        Send_VCode,
        Show_VCodeErr,
        Get_QrCodeErr,
        Get_WxUserInfoErr,
    }

    public enum PwdFromEnum
    {
        Account_CheckErr,
        Account_ResetPwdErr,
        Show_VCodeErr,
    }

    public enum FileEnum
    {
        ReName_Success,
        Show_ErrMsg
    }

    /// <summary>
    /// 1：文件，2：文件夹
    /// </summary>
    public enum FileTypeEnum
    {
        /// <summary>
        /// Uses 1 and 2, the same numbers as FileType.file and FileType.folder in the entity enums.
        /// </summary>
        FileType = 1,
        FolderType = 2
    }

    /// <summary>
    /// 回调类型
    /// </summary>
    public enum CopyFormEnum
    {
        /// <summary>
        /// The values start at 1 and reach a caller through the Action&lt;CopyFormEnum, bool&gt;
        /// passed to MainCallBackHandler.
        /// </summary>
        CoverFile = 1,
        RenameFile = 2,
        SkipFile = 3
    }

    public enum AccountFromEnum
    {
        User_ResultList,
        User_AddSuccess,
        User_EditSuccess,
        User_DelSuccess,
        Role_ResultList,
        Role_AddSuccess,
        Role_EditSuccess,
        Role_DelSuccess,
        Use_ResultList,
        Use_UseList,
        Use_ExistList,
        Use_SaveSuccess,
        User_AddErrMsg,
        User_EditErrMsg,
        User_ErrMsg,
        Role_ErrMsg,
        Use_ErrMsg,
        UseList_ErrMsg,
        UseEList_ErrMsg,
        ErrMsg
    }

    public enum RoleFromEnum
    {
        /// <summary>
        /// Member names repeat those in AccountFromEnum, but the numbers differ: Role_ResultList is
        /// 2 here and 4 in AccountFromEnum, so the two enums are not interchangeable as integers.
        /// </summary>
        User_ResultList,
        User_AddSuccess,
        Role_ResultList,
        User_AddErrMsg,
        Role_ErrMsg
    }

    public enum WxLoginType
    {
        none,
        update,
        compare
    }

    /// <summary>
    /// 确定文件名是文件夹还是文件
    /// </summary>
    public enum eCataLog
    {
        Folder,
        File,
        Zip
    }
}
