namespace Twitterizer
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// The user who sent or received a direct message, as far as the message identifies them.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class TwitterUser
    {
        /// <summary>
        /// Id of the user.
        /// </summary>
        [JsonProperty("id")]
        public decimal Id { get; set; }

        /// <summary>
        /// Name of the user, as shown.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Screen name of the user.
        /// </summary>
        [JsonProperty("screen_name")]
        public string ScreenName { get; set; }
    }
}
