/*
 * One hashtag entity: its text plus the integer list from JSON indices.
 */
namespace Twitterizer
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class Hashtags
    {
        [JsonProperty("text")]
        public string text { get; set; }
        [JsonProperty("indices")]
        public List<int> indices { get; set; }
    }
}
