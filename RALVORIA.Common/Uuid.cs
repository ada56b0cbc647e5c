using Newtonsoft.Json;
using System;

namespace RALVORIA.Common
{
    /// <summary>
    /// Id of a server record, kept as its text. Empty (also a null or blank text) is the
    /// all-zero Guid text. In JSON it is a plain string.
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(UuidJsonConverter))]
    public struct Uuid : IEquatable<Uuid>
    {
        private const string EmptyText = "00000000-0000-0000-0000-000000000000";

        public static readonly Uuid Empty = new Uuid(EmptyText);

        private readonly string value;

        public Uuid(string value)
        {
            this.value = string.IsNullOrWhiteSpace(value) ? EmptyText : value.Trim();
        }

        public static Uuid NewUuid()
        {
            return new Uuid(Guid.NewGuid().ToString());
        }

        public override string ToString()
        {
            return value ?? EmptyText;
        }

        public bool Equals(Uuid other)
        {
            return string.Equals(ToString(), other.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return obj is Uuid && Equals((Uuid)obj);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(ToString());
        }

        public static bool operator ==(Uuid a, Uuid b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(Uuid a, Uuid b)
        {
            return !a.Equals(b);
        }

        public static implicit operator string(Uuid u)
        {
            return u.ToString();
        }
    }

    /// <summary>
    /// Writes a Uuid as its text and reads it from a string (null gives Uuid.Empty).
    /// </summary>
    public class UuidJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Uuid) || objectType == typeof(Uuid?);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return objectType == typeof(Uuid) ? Uuid.Empty : (object)null;
            return new Uuid(Convert.ToString(reader.Value));
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value.ToString());
        }
    }
}
