/*
 * Signed request carrying an OpenId and UnionId pair.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class ValidAccountRecParam : SignParam
    {
        public string OpenId { get; set; }
        public string UnionId { get; set; }
    }
}
