/*
 * Extends SignParam with a single MesReminder on/off flag.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class BackupReminder : SignParam
    {
        public bool MesReminder  { get; set; }

    }
}
