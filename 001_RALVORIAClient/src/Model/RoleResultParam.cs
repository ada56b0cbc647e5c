/*
 * Serializable role record: id, name, creation time, numeric type, creator and parent.
 */
using System;

namespace RALVORIA.Client.Model
{
    [Serializable]
    public class RoleResultParam
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public DateTime CreatedTime { get; set; }

        public int Type { get; set; }

        public string CreatorId { get; set; }

        public string CreatorName { get; set; }

        public string ParentId { get; set; }
    }
}
