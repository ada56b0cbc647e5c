/*
 * Log record uploaded by Logger, which overwrites Type (1 info, 2 error) and CreatedTime before
 * sending.
 */
using RALVORIA.Common;
using System;

namespace RALVORIA.WinService
{
   public class PlanLog : SignParam
    {
       public string PlanId { get; set; }

       public string Log { get; set; }

       public DateTime CreatedTime { get; set; }

       public int Type { get; set; }

       public string BackUpFileName { get; set; }
    }
}
