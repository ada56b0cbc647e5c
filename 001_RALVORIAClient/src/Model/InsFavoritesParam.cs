/*
 * Signed request carrying a batch of FilesFavoritesEntity records in favorites.
 */
using System.Collections.Generic;
using RALVORIA.Common;
using RALVORIA.Client.Entity;

namespace RALVORIA.Client.Model
{
    public class InsFavoritesParam : SignParam
    {
        public List<FilesFavoritesEntity> favorites { get; set; }
    }
}
