/*
 * Wraps the single file ID that a delete request needs.
 */
namespace RALVORIA.Client.SendHandler.HelperClass
{
    /// <summary>
    /// 删除文件参数
    /// </summary>
    public class Delete_File_Param
    {
        public string filesid { get; set; }
    }
}
