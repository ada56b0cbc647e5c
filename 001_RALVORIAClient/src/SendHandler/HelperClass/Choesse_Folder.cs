/*
 * Holds one chosen cloud folder as three paths: its storage, display and API forms.
 */
namespace RALVORIA.Client.SendHandler.HelperClass
{
    /// <summary>
    /// 选择的文件夹
    /// </summary>
    public class Choesse_Folder
    {
        public string FolderOssUrl { get; set; }
        public string FolderShowUrl { get; set; }
        public string FolderApiUrl { get; set; }
    }
}
