/*
 * Json.NET model pairing an attachment type with its Media payload.
 */
namespace Twitterizer
{
    using Newtonsoft.Json;

    public class Attachment
    {
        [JsonProperty("type")]
        string type { get; set; }
        [JsonProperty("media")]
        public Media media { get; set; }
    }
}
