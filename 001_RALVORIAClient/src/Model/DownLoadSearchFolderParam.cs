/*
 * Signed request that adds only a PathId to SignParam.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class DownLoadSearchFolderParam : SignParam
    {
        public string PathId { set; get; }
    }
}
