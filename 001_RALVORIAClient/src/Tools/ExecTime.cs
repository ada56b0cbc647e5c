/*
 * Converts stored settings into values for the UI: a cron string into a schedule kind plus day,
 * hour and minute texts, a connection string into its four parts, a storage path into a display
 * path, and a local path into a file-or-folder flag. The cron parser expects space-separated
 * fields, with minutes at index 1, hours at 2, day of month at 3, month at 4 and weekday at 5.
 * Every out parameter is assigned on every path, and each is an empty string when nothing matches.
 */
using System;
using System.Linq;
using System.Configuration;
using System.IO;
using RALVORIA.Client.Model;

namespace RALVORIA.Client.Tools
{
    public class ExecTime
    {
        public static int ParseCron(string cron, out string day, out string hour, out string min)
        {
            if (cron != null)
            {
                // Fields are read by index, so a string with too few fields throws
                // IndexOutOfRangeException, which the catch turns into 0 with empty outputs.
                string[] param = cron.Split(' ');
                try
                {
                    // This check runs first, so a step in the hour field wins over everything
                    // else: "0 0 0/6 * * ?" gives EverySpace with hour "6".
                    if (param[2].Contains("/"))
                    {
                        day = "";
                        hour = param[2].Substring(param[2].IndexOf('/') + 1);
                        min = "";
                        return (int)EnumDataType.EverySpace;
                    }
                    else if ((param[3] == "*"))
                    {
                        // Reached when day-of-month is "*": "0 30 2 * * ?" gives EveryDay, hour
                        // "2", min "30".
                        day = "";
                        hour = param[2];
                        min = param[1];
                        return (int)EnumDataType.EveryDay;
                    }
                    else if ((param[4] == "*") && param[3] != "?")
                    {
                        // A concrete day with any month: "0 15 8 10 * ?" gives EveryMonth, day
                        // "10", hour "8", min "15".
                        day = param[3];
                        hour = param[2];
                        min = param[1];
                        return (int)EnumDataType.EveryMonth;
                    }
                    else if ((param[4] == "*") && param[3] == "?")
                    {
                        day = "";
                        hour = param[2];
                        min = param[1];
                        // Weekday numbers run from 1 = Sunday to 7 = Saturday: "0 0 9 ? * 2" gives
                        // Monday with hour "9", and any other weekday text falls through to 0.
                        switch (param[5])
                        {
                            case "1":
                                return (int)EnumDataType.Sunday;
                            case "2":
                                return (int)EnumDataType.Monday;
                            case "3":
                                return (int)EnumDataType.Tuesday;
                            case "4":
                                return (int)EnumDataType.Wednesday;
                            case "5":
                                return (int)EnumDataType.Thursday;
                            case "6":
                                return (int)EnumDataType.Friday;
                            case "7":
                                return (int)EnumDataType.Saturday;
                        }
                        day = "";
                        hour = "";
                        min = "";
                        return 0;
                    }
                    else
                    {
                        day = "";
                        hour = "";
                        min = "";
                        return 0;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteParmLog(ex.ToString(), "解析循环时间报错！", -1);
                    day = "";
                    hour = "";
                    min = "";
                    return 0;
                }
            }
            else
            {
                day = "";
                hour = "";
                min = "";
                return 0;
            }
        }

        public static void ParametDbMessage(string ConnectString, out string Server, out string Database, out string UserID, out string Password)
        {
            // Splitting on both '=' and ';' alternates names and values, so
            // "Server=s;Database=d;User ID=u;Password=p;" yields 9 pieces, the last one empty
            // after the trailing semicolon, with the values at 1, 3, 5 and 7. Values are taken by
            // position, so the keys must appear in this order. Any other count, such as a missing
            // trailing semicolon or a value holding '=' or ';', gives four empty strings.
            var temp = ConnectString.Split('=', ';');
            if (temp.Count() == 9)
            {
                Server = temp[1];
                Database = temp[3];
                UserID = temp[5];
                Password = temp[7];
            }
            else
            {
                Server = "";
                Database = "";
                UserID = "";
                Password = "";
            }
        }

        public static string ParametShowUrl(string osspath, string userid)
        {
            // A non-empty ParentUserId from SysSet.ini that is not the empty Uuid replaces the
            // given user id, the same override that ToChoesse_Folder applies.
            string newuserid = FileTools.ReadSysSetIniString("ParentUserId");
            if (!string.IsNullOrEmpty(newuserid) && newuserid != Common.Uuid.Empty.ToString())
            {
                userid = newuserid;
            }
            string showurl = "";
            // Every occurrence of the user id is replaced by the RootShowName setting: "abc/docs"
            // with id "abc" and RootShowName "Root" becomes "Root/docs". Paths without the id give
            // an empty string.
            if (osspath.Contains(userid))
            {
                showurl = osspath.Replace(userid, ConfigurationManager.AppSettings.Get("RootShowName"));
            }
            return showurl;
        }

        public static int ParametFileType(string path)
        {
            // Returns 1 only for an existing directory; files and missing paths both give 0.
            if (Directory.Exists(path))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
    }
}
