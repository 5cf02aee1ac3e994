/*
 * Media entry of a message attachment, exposing URLs and indices from JSON.
 */
namespace Twitterizer
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class Media
    {
        /// <summary>
        /// Private, yet Json.NET still fills it because of the JsonProperty attribute; other
        /// classes cannot read it.
        /// </summary>
        [JsonProperty("id")]
        string id { get; set; }
        [JsonProperty("id_str")]
        string id_str { get; set; }
        [JsonProperty("indices")]
        public List<int> indices { get; set; }
        [JsonProperty("media_url")]
        public string media_url { get; set; }
        [JsonProperty("media_url_https")]
        public string media_url_https { get; set; }
        [JsonProperty("display_url")]
        public string display_url { get; set; }
    }
}
