/*
 * Prints the fields of one direct message read from the JSON file named by the first argument. The
 * same text is read first into the newer event shape. When that gives no message_create object,
 * the text is read again into the older event shape and printed from that.
 */
namespace Twitterizer.Example
{
    using System;
    using System.Globalization;
    using System.IO;
    using Newtonsoft.Json;

    /// <summary>
    /// Reads the direct-message JSON file named by its one argument and prints the message.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // With no arguments, args[0] throws IndexOutOfRangeException.
            var json = File.ReadAllText(args[0]);
            var message = JsonConvert.DeserializeObject<DirectMessages>(json);
            if (message.message_create == null)
            {
                var older = JsonConvert.DeserializeObject<TwitterDirectMessageEvent>(json);
                Console.WriteLine("id: " + older.Id);
                // Converts to UTC first, then formats with the invariant culture so the output
                // does not vary with the machine's settings.
                Console.WriteLine("created: " + older.CreatedDate.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                Console.WriteLine("from: " + older.SenderScreenName);
                Console.WriteLine("to: " + older.RecipientScreenName);
                Console.WriteLine("text: " + older.Text);
                return;
            }

            var data = message.message_create.message_data;
            Console.WriteLine("id: " + message.id);
            Console.WriteLine("created_timestamp: " + message.created_timestamp);
            Console.WriteLine("sender_id: " + message.message_create.sender_id);
            Console.WriteLine("recipient_id: " + message.message_create.target.recipient_id);
            Console.WriteLine("text: " + data.text);
            // Entities and hashtags are both optional; the null-conditional check skips the loop
            // when either one is missing.
            if (data.entities?.hashtags != null)
            {
                foreach (var hashtag in data.entities.hashtags)
                {
                    // Indices print comma-joined, so [3,8] becomes "3,8".
                    Console.WriteLine("hashtag: #" + hashtag.text + " at " + string.Join(",", hashtag.indices));
                }
            }

            if (data.attachment != null)
            {
                Console.WriteLine("media: " + data.attachment.media.media_url_https);
            }
        }
    }
}
