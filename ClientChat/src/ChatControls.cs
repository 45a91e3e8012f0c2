/*
 * Keeps one chat window per sender in a fixed table of 100 Form1 slots. Each incoming JSON message
 * is routed to the window whose DetailsChat user name matches the sender, and a new window is
 * opened first when none matches. Closing a chat only blanks its names, so NewChatForm can reuse
 * the slot later.
 */
using ClientChat;
using ClientChat.Operations;
using Newtonsoft.Json.Linq;
using Microsoft.AspNet.SignalR.Client;

namespace ClientChat
{
    class ChatControls
    {
        static Form1[] frm_chat = new Form1[100];
        /// <summary>The panel's hub, through which the chat windows send; set when the panel connects.</summary>
        public static IHubProxy hubProxy;
        /// <summary>
        /// Number of slots used so far: slots 0 to Index_chat-1 hold forms, and the count never
        /// decreases.
        /// </summary>
        static int Index_chat = 0;

        /// <summary>
        /// JSON keys A to E map to sender type, user name, display name, message type and data.
        /// After NewChatForm the search runs again because the new form may land in a reused slot
        /// rather than at the end.
        /// </summary>
        public static void InboxChat(string Message)
        {
            JObject j = JObject.Parse(Message);
            ChatMessage chatMessage = new ChatMessage();
            chatMessage.SenderType = (int)j["A"];
            chatMessage.SenderUserName = (string)j["B"];
            chatMessage.SenderName = (string)j["C"];
            chatMessage.MessageType = (int)j["D"];
            chatMessage.Data = (string)j["E"];
            int index = SearchChatForm(chatMessage.SenderUserName);
            if (index >= 0)
            {
                frm_chat[index].InboxChat(chatMessage);
            }
            else
            {
                NewChatForm(new DetailsChat() { Chan_Name = chatMessage.SenderName, Chan_UserName = chatMessage.SenderUserName });
                index = SearchChatForm(chatMessage.SenderUserName);
                frm_chat[index >= 0 ? index : Index_chat - 1].InboxChat(chatMessage);
            }
        }
        public static int SearchChatForm(string SnederUserName)
        {
            for (int i=0;i< Index_chat;i++)
                if (frm_chat[i].detailsChat.Chan_UserName == SnederUserName)
                    return i;
            return -1;
        }
        /// <summary>
        /// Returns -1 without opening anything when that user name is already open, and 1
        /// otherwise. It reuses the first slot with an empty user name; if there is none, the form
        /// goes at Index_chat and the count grows.
        /// </summary>
        public static int NewChatForm(DetailsChat dc)
        {
            int index = Index_chat;
            for(int i=0;i<Index_chat;i++)
                if (frm_chat[i].detailsChat.Chan_UserName == dc.Chan_UserName)
                    return -1;
            for (int i = 0; i < Index_chat; i++)
                if (frm_chat[i].detailsChat.Chan_UserName == "")
                {
                    index = i;
                    break;
                }
            frm_chat[index] = new Form1(index);
            frm_chat[index].detailsChat = dc;
            frm_chat[index].Show();
            if(index== Index_chat)
                Index_chat++;
            return 1;
        }
        /// <summary>
        /// Blanks both names so searches stop matching this slot and NewChatForm can reuse it; the
        /// form stays in the table.
        /// </summary>
        public static void CloseChat(int index)
        {
            frm_chat[index].detailsChat.Chan_UserName = "";
            frm_chat[index].detailsChat.Chan_Name = "";
        }
    }
    /// <summary>
    /// Identifies the peer of one chat window; an empty Chan_UserName marks a free slot.
    /// </summary>
    public class DetailsChat
    {
        public string Chan_Name { get; set; }
        public string Chan_UserName { get; set; }
        public DetailsChat() { }
    }
}
