using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;

namespace RALVORIA.Common
{
    /// <summary>
    /// Input rules of the account forms.
    /// </summary>
    public static class RegexCheck
    {
        /// <summary>Mainland mobile number: 11 digits starting with 1[3-9].</summary>
        public static bool CheckTelNo(string text)
        {
            return text != null && Regex.IsMatch(text, @"^1[3-9]\d{9}$");
        }

        /// <summary>Password length 6 to 24.</summary>
        public static bool CheckPwd1(string text)
        {
            return text != null && text.Length >= 6 && text.Length <= 24;
        }

        /// <summary>Password of digits, letters and symbols only (printable ASCII, no blanks).</summary>
        public static bool CheckPwd5(string text)
        {
            return text != null && Regex.IsMatch(text, @"^[\x21-\x7E]+$");
        }

        /// <summary>Sub-account user name: letters, digits and "_", at most 24.</summary>
        public static bool CheckUserID(string text)
        {
            return text != null && Regex.IsMatch(text, @"^[A-Za-z0-9_]{1,24}$");
        }
    }

    public static class ObjectCopy
    {
        /// <summary>Deep copy of a [Serializable] object graph.</summary>
        public static T Clone<T>(T obj)
        {
            if (obj == null)
                return obj;
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }

    public static class EnumUtility
    {
        /// <summary>Value to [ShowName] text (else the member's name), in declaration order.</summary>
        public static Dictionary<int, string> ToDictionary(Type enumType)
        {
            Dictionary<int, string> dict = new Dictionary<int, string>();
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                ShowNameAttribute show = field.GetCustomAttribute<ShowNameAttribute>();
                dict[Convert.ToInt32(field.GetValue(null))] = show != null ? show.Name : field.Name;
            }
            return dict;
        }
    }

    public static class GlobalUtility
    {
        public static T As<T>(object obj) where T : class
        {
            return obj as T;
        }
    }

    public static class StringExtension
    {
        /// <summary>Text before the last ch; "" when ch does not occur.</summary>
        public static string GetExtStringByCharacter(string text, string ch)
        {
            int index = text.LastIndexOf(ch, StringComparison.Ordinal);
            return index < 0 ? string.Empty : text.Substring(0, index);
        }

        /// <summary>Text between the last start and the end after it; "" when absent.</summary>
        public static string GetSpecificStringByCharacter(string text, string start, string end)
        {
            int from = text.LastIndexOf(start, StringComparison.Ordinal);
            int to = from < 0 ? -1 : text.IndexOf(end, from + start.Length, StringComparison.Ordinal);
            return to < 0 ? string.Empty : text.Substring(from + start.Length, to - from - start.Length);
        }
    }

    public static class FileHelper
    {
        private static readonly Dictionary<string, string> OfficeTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".doc", "Word.Document" }, { ".docx", "Word.Document" },
            { ".xls", "Excel.Sheet" }, { ".xlsx", "Excel.Sheet" },
            { ".ppt", "PowerPoint.Show" }, { ".pptx", "PowerPoint.Show" }
        };

        /// <summary>Whether a document of this extension (".docx") can be edited online.</summary>
        public static bool IfAllowedEdit(string extension)
        {
            return extension != null && OfficeTypes.ContainsKey(extension);
        }

        /// <summary>Program id that opens this extension in the Office editor; "" for others.</summary>
        public static string LoadOpenFileType(string extension)
        {
            string progId;
            return extension != null && OfficeTypes.TryGetValue(extension, out progId) ? progId : string.Empty;
        }
    }

    /// <summary>
    /// Key names in SysSet.ini (section SysSet) written at login.
    /// </summary>
    public static class FileCfgKey
    {
        public const string ParentUserId = "ParentUserId";
        public const string UserId = "UserId";
        public const string IsManager = "IsManager";
        public const string ParentLoginUserName = "ParentLoginUserName";
        public const string username = "UserName";
    }
}
