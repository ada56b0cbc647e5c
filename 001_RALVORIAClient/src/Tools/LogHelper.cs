/*
 * Wraps log4net: each call fetches the logger for a given type and writes a message at a level
 * chosen by a LogType value or a numeric code. WriteErrorLog and WriteParmLog format their input
 * and pass it to WriteLog. WriteFrame calls log4net directly and writes a byte array as hex.
 */
using Newtonsoft.Json;
using System;


namespace RALVORIA.Client.Tools
{
    public class LogHelper
    {
        /// <summary>
        /// Only the three named values are handled; WriteLog writes nothing for any other value
        /// cast to LogType.
        /// </summary>
        public enum LogType
        {
            Debug = 0,
            Error = 1,
            Info = 3
        }

        /// <summary>
        /// 写入重大错误的日志
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="t"></param>
        public static void WriteErrorLog(Exception ex, Type t)
        {
            // Stack trace, target site and message each go on their own line. Inner exceptions are
            // not included in the text.
            WriteLog(LogType.Error, t, "StackTrace:" + System.Environment.NewLine + ex.StackTrace + System.Environment.NewLine +
                "TargetSite:" + ex.TargetSite + System.Environment.NewLine + "Message:" + ex.Message);
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="logType">日志类型</param>
        /// <param name="t">哪个类</param>
        /// <param name="msg">信息</param>
        public static void WriteLog(LogType logType, Type t, string msg)
        {
            // The logger is looked up by the given type, so output is filtered and routed by the
            // log4net settings for that class. Each branch checks its level before writing.
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            switch (logType)
            {
                case LogType.Error:
                    if (log.IsErrorEnabled)
                    {
                        log.Error(msg);
                    }
                    break;
                case LogType.Info:
                    if (log.IsInfoEnabled)
                    {
                        log.Info(msg);
                    }
                    break;
                case LogType.Debug:
                    if (log.IsInfoEnabled)
                    {
                        log.Debug(msg);
                    }
                    break;
            }
        }

        /// <summary>
        /// 记录帧结构
        /// </summary>
        /// <param name="t"></param>
        /// <param name="frames"></param>
        public static void WriteFrame(Type t, byte[] frames)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            if (log.IsInfoEnabled)
            {
                // Null or empty frames log nothing. Each byte becomes two upper-case hex digits
                // and a space; example: bytes 0x0A and 0xFF log "0A FF ".
                if (frames != null && frames.Length > 0)
                {
                    string InfoStr = string.Empty;
                    for (int i = 0; i < frames.Length; i++)
                    {
                        InfoStr = InfoStr + frames[i].ToString("X2") + " ";
                    }
                    log.Debug(InfoStr);
                }
            }
        }

        /// <summary>
        /// 记录参数
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <param name="message"></param>
        /// <param name="i">1代表正确 99代表调试 其他代表错误</param>
        public static void WriteParmLog<T>(T t, string message, int i = -1) where T : class
        {
            // A null argument logs nothing. Code 1 logs at Info with a success suffix, 99 logs at
            // Debug without a suffix, and any other value, including the default -1, logs at Error
            // with a fail suffix. Strings are inserted as they are and other objects as JSON. The
            // doubled braces in the format strings print literal braces, so an argument abc shows
            // as {abc}. The logger comes from the argument's runtime type, not from the calling
            // class.
            if (t != null)
            {
                if (i == 1)
                {
                    if (typeof(T) == typeof(string))
                    {
                        WriteLog(LogType.Info, t.GetType(), string.Format("{0},参数：{{{1}}},结果：Success", message, t));
                    }
                    else
                    {
                        WriteLog(LogType.Info, t.GetType(), message + ",参数：{" + JsonConvert.SerializeObject(t) + "},结果：Success");
                    }
                }
                else if (i == 99)
                {
                    if (typeof(T) == typeof(string))
                    {
                        WriteLog(LogType.Debug, t.GetType(), string.Format("{0},参数：{{{1}}}", message, t));
                    }
                    else
                    {
                        WriteLog(LogType.Debug, t.GetType(), message + ",参数：{" + JsonConvert.SerializeObject(t) + "}");
                    }
                }
                else
                {
                    if (typeof(T) == typeof(string))
                    {
                        WriteLog(LogType.Error, t.GetType(), string.Format("{0},参数：{{{1}}},结果：Fail", message, t));
                    }
                    else
                    {
                        WriteLog(LogType.Error, t.GetType(), message + ",参数：{" + JsonConvert.SerializeObject(t) + "},结果：Fail");
                    }
                }
            }
        }
    }
}
