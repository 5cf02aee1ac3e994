/*
 * Wraps the recipient id of a direct message, kept as a string.
 */
namespace Twitterizer
{
    using Newtonsoft.Json;

    public class Target
    {
        [JsonProperty("recipient_id")]
        public string recipient_id { get; set; }
    }
}
