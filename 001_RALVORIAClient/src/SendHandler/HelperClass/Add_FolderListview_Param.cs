/*
 * Carries a new-folder request: folder ID, folder name, parent user ID and a root-folder flag held
 * as an int.
 */
namespace RALVORIA.Client.SendHandler.HelperClass
{
    /// <summary>
    /// 新建文件夹参数
    /// </summary>
    public class Add_FolderListview_Param
    {
        public string filesid { get; set; }
        public string foldername { get; set; }
        public string parentuserid { get; set; }
        public int isrolerootfolder { get; set; }
    }
}
