/*
 * Carries an upload request: file name, target folder ID and shown name, storage address, parent
 * user, new file name and root-folder flag.
 */
namespace RALVORIA.Client.SendHandler.HelperClass
{
    /// <summary>
    /// 上传文件参数
    /// </summary>
    public class UpLoadFile_Param
    {
        public string filename { get; set; }
        public string filesid { get; set; }
        public string filesidshowname { get; set; }
        public string OssAddress { get; set; }
        public string parentuserid { get; set; }
        public string FileNewName { get; set; }
        public int isrolerootfolder { get; set; }
    }
}
