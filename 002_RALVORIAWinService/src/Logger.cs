/*
 * Sends plan logs to the API at the HostUrl app setting plus UploadLog/LogInsert, one record per
 * request, wrapped in UploadLogListParam. When the response Result is not 1, or the call throws,
 * the local WriteLog log4net logger is used instead. Info variants set Type 1 and Error variants
 * set Type 2, and all of them stamp CreatedTime on the PlanLog passed in. The OneInSecond variants
 * also space their calls so that consecutive records fall in different seconds.
 */
using RALVORIA.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace RALVORIA.WinService
{
    /// <summary>
    /// 本地记录日志
    /// </summary>
    public static class Logger
    {
        public static log4net.ILog logger4net = log4net.LogManager.GetLogger("WriteLog");

        /// <summary>
        /// The last whole second recorded by the OneInSecond methods. Both read and write it, each
        /// under its own lock object.
        /// </summary>
        private static DateTime? LogNow = null;

        private static object objInfo = new object();

        private static object objError = new object();

        public static void Info(PlanLog log)
        {
            log.Type= 1;
            log.CreatedTime = DateTime.Now;
            try
            {
                List<PlanLog> list = new List<PlanLog>();
                list.Add(log);
                // Exceptions from the request are caught below, so a failing upload does not throw
                // to the calling job.
                var resp = SendApi.GetSignParam<string>(new UploadLogListParam { LogList = list }, ConfigurationManager.AppSettings["HostUrl"] + "UploadLog/LogInsert");
                if (resp.Result != 1)
                {
                    logger4net.Error(resp.Msg);
                }
            }
            catch (Exception ex)
            {
                logger4net.Error(ex);
            }
        }

        public static void Error(PlanLog log)
        {
            log.Type= 2;
            log.CreatedTime = DateTime.Now;
            try
            {
                List<PlanLog> list = new List<PlanLog>();
                list.Add(log);
                var resp = SendApi.GetSignParam<string>(new UploadLogListParam { LogList = list }, ConfigurationManager.AppSettings["HostUrl"] + "UploadLog/LogInsert");
                if (resp.Result != 1)
                {
                    logger4net.Error(resp.Msg);
                }
            }
            catch (Exception ex)
            {
                logger4net.Error(ex);
            }
        }

        public static void InfoOneInSecond(PlanLog log)
        {
            lock (objInfo)
            {
                var now = DateTime.Now;
                // Truncated to the whole second so it can be compared with LogNow.
                now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, 0);
                // Example: calls at 30.2 s and 30.7 s both truncate to second 30. The second call
                // finds LogNow equal, sleeps one second inside the lock and records second 31, so
                // its CreatedTime falls a second later.
                if (LogNow == now)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                // Reads the clock again after any sleep, so LogNow holds the second in which this
                // call actually goes on.
                LogNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 0);
            }
            log.Type= 1;
            log.CreatedTime = DateTime.Now;
            try
            {
                List<PlanLog> list = new List<PlanLog>();
                list.Add(log);
                var resp = SendApi.GetSignParam<string>(new UploadLogListParam { LogList = list }, ConfigurationManager.AppSettings["HostUrl"] + "UploadLog/LogInsert");
                if (resp.Result != 1)
                {
                    logger4net.Error(resp.Msg);
                }
            }
            catch (Exception ex)
            {
                logger4net.Error(ex);
            }
        }

        /// <summary>
        /// Same spacing as InfoOneInSecond, but serialized on objError and sending Type 2.
        /// </summary>
        public static void ErrorOneInSecond(PlanLog log)
        {
            lock (objError)
            {
                var now = DateTime.Now;
                now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, 0);
                if (LogNow == now)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                LogNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 0);
            }
            log.Type= 2;
            log.CreatedTime = DateTime.Now;
            try
            {
                List<PlanLog> list = new List<PlanLog>();
                list.Add(log);
                var resp = SendApi.GetSignParam<string>(new UploadLogListParam { LogList = list }, ConfigurationManager.AppSettings["HostUrl"] + "UploadLog/LogInsert");
                if (resp.Result != 1)
                {
                    logger4net.Error(resp.Msg);
                }
            }
            catch (Exception ex)
            {
                logger4net.Error(ex);
            }
        }
    }

    public class UploadLogListParam : SignParam
    {
        public List<PlanLog> LogList { get; set; }

    }
}
