/*
 * Describes one file to download by its ID, name and URL.
 */
namespace RALVORIA.Client.SendHandler.HelperClass
{
    /// <summary>
    /// 下载文件参数
    /// </summary>
    public class DownLand_FileMessage
    {
        public string filesid { get; set; }
        public string FileName { get; set; }
        public string FileUrl { get; set; }
    }
}
