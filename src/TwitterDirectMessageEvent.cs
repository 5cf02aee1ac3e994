namespace Twitterizer
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// More detailed version of direct messages.
    /// </summary>
    /// <remarks>Use this object if you need the entities and display URLs information across user streams.</remarks>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class TwitterDirectMessageEvent
    {
        /// <summary>
        /// Just a number
        /// </summary>
        [JsonProperty("id")]
        public decimal Id { get; set; }

        /// <summary>
        /// Id of the sender or who created the direct message
        /// </summary>
        [JsonProperty("sender_id")]
        public decimal SenderId { get; set; }

        /// <summary>
        /// Text of the message out of 140 chars
        /// </summary>
        [JsonProperty("text")]
        public string Text { get; set; }

        /// <summary>
        /// Id of the recipient or who the direct message is intended to be sent to.
        /// </summary>
        [JsonProperty("recipient_id")]
        public decimal RecipientId { get; set; }

        /// <summary>
        /// The created date.
        /// </summary>
        [JsonProperty("created_at")]
        [JsonConverter(typeof(TwitterizerDateConverter))]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Screen name of the user who created the messages.
        /// </summary>
        [JsonProperty("sender_screen_name")]
        public string SenderScreenName { get; set; }
        /// <summary>
        /// Screen name of the user which the messages was sent to.
        /// </summary>
        [JsonProperty("recipient_screen_name")]
        public string RecipientScreenName { get; set; }

        /// <summary>
        /// TwitterUser of the who created the messages.
        /// </summary>
        [JsonProperty("sender")]
        public TwitterUser Sender { get; set; }

        /// <summary>
        /// TwitterUser of the who the messages was sent to.
        /// </summary>
        [JsonProperty("recipient")]
        public TwitterUser Recipient { get; set; }
    }
}
