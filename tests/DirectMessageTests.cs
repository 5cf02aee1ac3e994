/*
 * Checks that direct messages deserialize and serialize in both the newer event shape and the
 * older flat shape. Also checks that the library's assembly version matches the expected value.
 * Each test builds its JSON inline and compares individual members rather than whole objects.
 */
namespace Twitterizer.Tests
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Xunit;

    /// <summary>
    /// Reading and writing direct messages in both JSON forms.
    /// </summary>
    public class DirectMessageTests
    {
        [Fact]
        public void ReadsDirectMessageEvent()
        {
            // A full newer-shape event with one hashtag and one media attachment; the ids and the
            // timestamp are JSON strings and stay strings on the model.
            var message = JsonConvert.DeserializeObject<DirectMessages>(@"{""type"":""message_create"",
""id"":""123456789012345678901234"",""created_timestamp"":""1765613109000"",""message_create"":{
""target"":{""recipient_id"":""987""},""sender_id"":""42"",""message_data"":{""text"":""Hi #news"",
""entities"":{""hashtags"":[{""text"":""news"",""indices"":[3,8]}]},""attachment"":{""type"":""media"",""media"":{
""indices"":[9,20],""media_url"":""http://x/a.jpg"",""media_url_https"":""https://x/a.jpg"",""display_url"":""x/a.jpg""}}}}}");

            Assert.Equal("message_create", message.type);
            Assert.Equal("123456789012345678901234", message.id);
            Assert.Equal("1765613109000", message.created_timestamp);
            Assert.Equal("987", message.message_create.target.recipient_id);
            Assert.Equal("42", message.message_create.sender_id);
            var data = message.message_create.message_data;
            Assert.Equal("Hi #news", data.text);
            Assert.Equal("news", data.entities.hashtags[0].text);
            // In "Hi #news", 3 is the index of '#' and 8 is the text length, so the pair spans
            // "#news" with an exclusive end.
            Assert.Equal(new[] { 3, 8 }, data.entities.hashtags[0].indices);
            var media = data.attachment.media;
            Assert.Equal(new[] { 9, 20 }, media.indices);
            Assert.Equal("http://x/a.jpg", media.media_url);
            Assert.Equal("https://x/a.jpg", media.media_url_https);
            Assert.Equal("x/a.jpg", media.display_url);

            // A message with only text shows that missing entities and attachment come back as
            // null rather than as empty objects.
            var plain = JsonConvert.DeserializeObject<DirectMessages>(
                @"{""message_create"":{""message_data"":{""text"":""plain""}}}").message_create.message_data;
            Assert.Equal("plain", plain.text);
            Assert.Null(plain.entities);
            Assert.Null(plain.attachment);
        }

        [Fact]
        public void WritesMessageToSend()
        {
            // Serializing and re-parsing into a JObject lets the asserts look up members by JSON
            // path, independent of member order or formatting.
            var json = JObject.Parse(JsonConvert.SerializeObject(new DirectMessages
            {
                type = "message_create",
                message_create = new MessageCreate
                {
                    target = new Target { recipient_id = "987" },
                    message_data = new Message_Data { text = "Hello" },
                },
            }));

            Assert.Equal("message_create", (string)json["type"]);
            Assert.Equal("987", (string)json["message_create"]["target"]["recipient_id"]);
            Assert.Equal("Hello", (string)json["message_create"]["message_data"]["text"]);
        }

        [Fact]
        public void ReadsAndWritesOlderEvent()
        {
            var message = JsonConvert.DeserializeObject<TwitterDirectMessageEvent>(@"{""id"":555,""sender_id"":42,
""recipient_id"":77,""text"":""Hello"",""created_at"":""Sun Dec 13 08:05:09 +0000 2026"",""sender_screen_name"":""alice"",
""recipient_screen_name"":""bob"",""sender"":{""id"":42,""screen_name"":""alice""},""recipient"":{""id"":77,""screen_name"":""bob""}}");

            // The older shape carries numeric ids, which are read here as decimals.
            Assert.Equal(555m, message.Id);
            Assert.Equal(42m, message.SenderId);
            Assert.Equal(77m, message.RecipientId);
            Assert.Equal("Hello", message.Text);
            // With a +0000 offset the parsed clock time already matches UTC, and the next assert
            // also requires its Kind to be Utc.
            Assert.Equal(new DateTime(2026, 12, 13, 8, 5, 9), message.CreatedDate);
            Assert.Equal(DateTimeKind.Utc, message.CreatedDate.Kind);
            Assert.Equal("alice", message.SenderScreenName);
            Assert.Equal("bob", message.RecipientScreenName);
            Assert.Equal("alice", message.Sender.ScreenName);
            Assert.Equal(77m, message.Recipient.Id);
            // Writing the message back must reproduce the original created_at text exactly, day
            // name and +0000 offset included.
            var written = JObject.Parse(JsonConvert.SerializeObject(message));
            Assert.Equal("Sun Dec 13 08:05:09 +0000 2026", (string)written["created_at"]);
        }

        [Fact]
        public void LibraryCarriesItsVersion()
        {
            // The expected version must match the AssemblyVersion attribute, which takes its value
            // from VersionNumber.VERSION_NUMBER.
            Assert.Equal(new Version(0, 85, 199, 0), typeof(DirectMessages).Assembly.GetName().Version);
        }
    }
}
