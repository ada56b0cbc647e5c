using System;

namespace RALVORIA.Common
{
    /// <summary>
    /// Text shown for an enum member (read by EnumUtility.ToDictionary).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ShowNameAttribute : Attribute
    {
        public ShowNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Marks the key property of an entity; Auto = false: the key is set by the code, not generated.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
        public bool Auto { get; set; }
    }

    /// <summary>
    /// How an online document is opened: Create = a new blank document.
    /// </summary>
    public enum DocTypeEnum
    {
        Create = 0
    }
}
