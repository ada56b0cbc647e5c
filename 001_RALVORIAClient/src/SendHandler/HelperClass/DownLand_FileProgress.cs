/*
 * Reports one transfer's state by file ID: progress, speed and an error message, all as plain
 * values.
 */
namespace RALVORIA.Client.SendHandler.HelperClass
{
    /// <summary>
    /// 上传下载进度
    /// </summary>
    public class DownLand_FileProgress
    {
        public string fileid { get; set; }
        public double progress { get; set; }
        public double speed { get; set; }
        public string errmsg { get; set; }
    }
}
