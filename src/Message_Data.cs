/*
 * Message text plus entities and attachment; Json.NET leaves either null when its key is absent.
 */
namespace Twitterizer
{
    using Newtonsoft.Json;

    public class Message_Data
    {
        [JsonProperty("text")]
        public string text { get; set; }
        [JsonProperty("entities")]
        public DMEntities entities { get; set; }
        [JsonProperty("attachment")]
        public Attachment attachment { get; set; }
    }
}
