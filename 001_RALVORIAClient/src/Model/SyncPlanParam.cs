/*
 * Signed sync request naming a user plus an old and a new BIOSNumber. Type defaults to 0 when the
 * caller leaves it unset.
 */
using RALVORIA.Client.Entity;
using RALVORIA.Common;
using System;

namespace RALVORIA.Client.Model
{
    public class SyncPlanParam : SignParam
    {
        public string UserId { get; set; }
        public string OldBIOSNumber { get; set; }
        public string BIOSNumber { get; set; }
        /// <summary>
        /// 0.删除云盘0数据 1.同步设备对应的云盘数据
        /// </summary>
        public int Type { get; set; } = 0;//0- ，1+
    }
}
