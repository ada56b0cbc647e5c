/*
 * Serializable file-role record with a file id, role Id and Name.
 */
using System;

namespace RALVORIA.Client.Model
{
    [Serializable]
    public class FileRoleResultParam
    {
        public string filesid { get; set; }
        public string Id { get; set; }

        public string Name { get; set; }

    }
}
