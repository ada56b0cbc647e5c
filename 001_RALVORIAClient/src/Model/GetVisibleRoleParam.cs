/*
 * Signed request naming one folder by Foldersid.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class GetVisibleRoleParam:SignParam
    {
        public string Foldersid { get; set; }
    }
}
