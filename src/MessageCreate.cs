/*
 * Body of a direct message event: recipient Target, sender id string and the Message_Data with
 * text and attachment.
 */
namespace Twitterizer
{
    using Newtonsoft.Json;

    public class MessageCreate
    {
        [JsonProperty("target")]
        public Target target { get; set; }
        [JsonProperty("sender_id")]
        public string sender_id { get; set; }
        [JsonProperty("message_data")]
        public Message_Data message_data { get; set; }
    }
}
