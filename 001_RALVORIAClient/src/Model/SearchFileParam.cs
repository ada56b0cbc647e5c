/*
 * Declares no members; requests built from it carry only what SignParam holds.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class SearchFileParam:SignParam
    {
    }
}
