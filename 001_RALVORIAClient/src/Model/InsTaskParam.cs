/*
 * Signed request carrying a batch of FilesTaskEntity records in Tasks.
 */
using System.Collections.Generic;
using RALVORIA.Common;
using RALVORIA.Client.Entity;

namespace RALVORIA.Client.Model
{
    public class InsTaskParam : SignParam
    {
        public List<FilesTaskEntity> Tasks { get; set; }
    }
}
