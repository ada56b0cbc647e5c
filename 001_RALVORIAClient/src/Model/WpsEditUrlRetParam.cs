/*
 * Edit URL and token pair held by OpenFileParam.EditInfo.
 */
namespace RALVORIA.Client.Model
{
    public class WpsEditUrlRetParam
    {
        public string editurl { get; set; }
        public string token { get; set; }
    }
}
