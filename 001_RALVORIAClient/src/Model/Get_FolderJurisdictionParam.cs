/*
 * Signed request pairing a folder id with a role id.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class Get_FolderJurisdictionParam:SignParam
    {
        public string Foldersid { get; set; }
        public string RoleId { get; set; }
    }
}
