using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ClientChat.Operations
{
    /// <summary>
    /// A message between users over the hub. On the wire its fields have the short keys that
    /// ChatControls reads: A SenderType, B SenderUserName, C SenderName, D MessageType, E Data.
    /// </summary>
    public class ChatMessage
    {
        public int SenderType { get; set; }
        public string SenderUserName { get; set; }
        public string SenderName { get; set; }
        public int MessageType { get; set; }
        public string Data { get; set; }

        public static ChatMessage JsonToChatMessage(string json)
        {
            JObject j = JObject.Parse(json);
            return new ChatMessage
            {
                SenderType = (int)j["A"],
                SenderUserName = (string)j["B"],
                SenderName = (string)j["C"],
                MessageType = (int)j["D"],
                Data = (string)j["E"]
            };
        }

        public static string ToJsonString(ChatMessage message)
        {
            JObject j = new JObject
            {
                { "A", message.SenderType },
                { "B", message.SenderUserName },
                { "C", message.SenderName },
                { "D", message.MessageType },
                { "E", message.Data }
            };
            return j.ToString(Formatting.None);
        }
    }
}
