namespace RALVORIA.Client.Entity
{
    public enum FileLevel
    {
        system = 0,//系统盘
        application = 1,//应用盘
        ordinary = 2,//普通盘
        internalsharing = 3,//内部共享
        sharing = 4,//共享
    }

    /// <summary>
    /// 文件状态
    /// </summary>
    public enum FileState
    {
        /// <summary>
        /// del is 0, so a default or unset FileState reads as deleted rather than normal.
        /// </summary>
        del = 0,//删除
        ok = 1,//正常
        uploading = 2,//上传中
    }

    /// <summary>
    /// No member is 0, so default(FileType) is not a named value and fails a switch on file or
    /// folder.
    /// </summary>
    public enum FileType
    {
        file = 1,//文件
        folder = 2,//文件夹
    }
}
