/*
 * Direct message event bound by Json.NET; its MessageCreate carries sender, target and message
 * data.
 */
namespace Twitterizer
{
    using Newtonsoft.Json;

    public class DirectMessages
    {
        [JsonProperty("type")]
        public string type { get; set; }

        [JsonProperty("id")]
        public string id { get; set; }

        /// <summary>
        /// Kept as the raw JSON string; nothing here parses it.
        /// </summary>
        [JsonProperty("created_timestamp")]
        public string created_timestamp { get; set; }

        [JsonProperty("message_create")]
        public MessageCreate message_create { get; set; }
    }
}
