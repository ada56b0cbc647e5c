/*
 * Declares four enums for log, task, status and URL kinds, each explicitly numbered from 0 or 1.
 */
namespace RALVORIA.Client.Entity
{
    public enum LogType
    {
        info = 1,
        error = 2
    }

    public enum TaskType
    {
        upload = 0,
        download = 1
    }
    public enum TaskStatus
    {
        perform=0,
        success = 1
    }
    public enum UrlType
    {
        Default=1,
        Search=2
    }
}
