/*
 * Supplies static helpers for form setup and value lookup: reformatting date text, filling day,
 * hour and minute dropdowns, and converting both ways between a save-period display name and its
 * day count. Both lookups read the same dictionary built from EnumSaveDataType, so a name found by
 * one maps back through the other. None of the methods keep state between calls.
 */
using RALVORIA.Client.CustomView.Combox;
using RALVORIA.Client.Model;
using RALVORIA.Common;
using System;
using System.Linq;

namespace RALVORIA.Client.Tools
{
    public class DataTools
    {
        /// <summary>
        /// 数据库日期转换
        /// </summary>
        /// <param name="contentsql"></param>
        /// <returns></returns>
        public static string ToDataString(string contentsql)
        {
            // Stays empty when parsing fails, so callers get "" instead of an exception.
            string newstirng = "";
            try
            {
                // DateTime.Parse follows the current culture, while the output is always
                // zero-padded year-month-day with any time part dropped.
                newstirng = DateTime.Parse(contentsql).ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog(ex.ToString(), "解析日期错误：" + contentsql, -1);
            }
            return newstirng;
        }

        /// <summary>
        /// 设置列表数据
        /// </summary>
        /// <param name="day"></param>
        /// <param name="hour"></param>
        /// <param name="min"></param>
        public static void SetDataMessage(ComBoxList day, ComBoxList hour, ComBoxList min, bool flag = false)
        {
            day.showdown = false;
            day.listheight = 150;

            hour.showdown = false;
            hour.listheight = 150;

            min.showdown = false;
            min.listheight = 150;

            // Days run 1 to 31 whatever the month.
            for (var i = 1; i <= 31; i++)
            {
                day.AddItems(i.ToString());
            }
            // Hours here run 0 to 23, while the four-list overload below uses 1 to 24.
            for (var i = 0; i <= 23; i++)
            {
                hour.AddItems(i.ToString());
            }

            for (var i = 0; i <= 59; i++)
            {
                min.AddItems(i.ToString());
            }
        }

        /// <summary>
        /// 设置列表数据
        /// </summary>
        /// <param name="day"></param>
        /// <param name="hour"></param>
        /// <param name="min"></param>
        /// <param name="filetype"></param>
        public static void SetDataMessage(ComBoxList day, ComBoxList hour, ComBoxList min, ComBoxList filetype)
        {
            day.showdown = false;
            day.listheight = 150;

            hour.showdown = false;
            hour.listheight = 150;

            min.showdown = false;
            min.listheight = 150;

            // The file-type list's showdown setting is left as it was, and its list is shorter
            // because it holds only two entries.
            filetype.listheight = 50;

            for (var i = 1; i <= 31; i++)
            {
                day.AddItems(i.ToString());
            }
            for (var i = 1; i <= 24; i++)
            {
                hour.AddItems(i.ToString());
            }

            for (var i = 0; i <= 59; i++)
            {
                min.AddItems(i.ToString());
            }

            filetype.AddItems("文件");
            filetype.AddItems("文件夹");
        }

        /// <summary>
        /// 根据显示名称返回保存天数
        /// </summary>
        /// <param name="showname"></param>
        /// <returns></returns>
        public static int GetSavaDataDays(string showname)
        {
            // Scans the dictionary and returns the key of the first entry whose text equals
            // showname exactly; an unmatched name gives 0.
            foreach (var item in EnumUtility.ToDictionary(typeof(EnumSaveDataType)))
            {
                if (item.Value == showname)
                    return item.Key;
            }
            return 0;
        }

        /// <summary>
        /// 根据保存天数返回显示名称
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        public static string GetSavaDataShowname(int days)
        {
            // Works the other way from GetSavaDataDays: the first entry whose key equals days
            // wins, and an unknown day count gives an empty string.
            foreach (var item in EnumUtility.ToDictionary(typeof(EnumSaveDataType)))
            {
                if (item.Key == days)
                    return item.Value;
            }
            return "";
        }

    }
}
