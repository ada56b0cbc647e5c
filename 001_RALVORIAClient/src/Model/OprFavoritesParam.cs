/*
 * Signed request naming one userId and a list of favorite IDs.
 */
using System.Collections.Generic;
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class OprFavoritesParam : SignParam
    {
        public string userId { get; set; }
        public List<string> favorIds { get; set; }
    }
}
