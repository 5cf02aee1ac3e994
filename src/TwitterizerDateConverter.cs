namespace Twitterizer
{
    using System;
    using System.Globalization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Reads and writes dates in the form the API sends them, such as "Sun Dec 13 08:05:09 +0000 2026".
    /// </summary>
    public class TwitterizerDateConverter : DateTimeConverterBase
    {
        /// <summary>
        /// Pattern of the dates as sent.
        /// </summary>
        private const string DateFormat = "ddd MMM dd HH:mm:ss zzz yyyy";

        /// <summary>
        /// Reads a date string into a DateTime in UTC.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return DateTime.ParseExact(
                (string)reader.Value,
                DateFormat,
                CultureInfo.InvariantCulture,
                DateTimeStyles.AdjustToUniversal);
        }

        /// <summary>
        /// Writes a DateTime as a date string in UTC.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(((DateTime)value).ToUniversalTime().ToString("ddd MMM dd HH:mm:ss +0000 yyyy", CultureInfo.InvariantCulture));
        }
    }
}
