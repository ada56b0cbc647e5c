/*
 * ShareUserParam with one extra SearchFilter text.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class SearchShareUserParam : ShareUserParam
    {
        public string SearchFilter { get; set; }

    }
}
