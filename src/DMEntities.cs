/*
 * Holds hashtag entities parsed from a direct message's JSON entities object.
 */
namespace Twitterizer
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class DMEntities
    {
        [JsonProperty("hashtags")]
        public List<Hashtags> hashtags { get; set; }
    }
}
