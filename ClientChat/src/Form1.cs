/*
 * Shows one conversation. Incoming messages arrive through InboxChat; outgoing ones are built from
 * the local settings, sent through ChatControls.hubProxy, and echoed only after the call succeeds.
 * detailsChat must be assigned before the form loads, and the index passed in is handed back to
 * ChatControls when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;
using ClientChat.Operations;
using Microsoft.AspNet.SignalR.Client;

namespace ClientChat
{
    /// <summary>
    /// A chat window with one user (detailsChat), opened by ChatControls: the messages that
    /// come in (hub code 400) and those sent from here, which go out through the panel's hub as
    /// Send("400", that user, the message as ChatMessage JSON). Closing it frees its place in
    /// ChatControls.
    /// </summary>
    public class Form1 : Form
    {
        public DetailsChat detailsChat;

        /// <summary>
        /// Slot number given by the opener; returned unchanged to ChatControls.CloseChat.
        /// </summary>
        private readonly int index;
        private RichTextBox txt_chat;
        private TextBox txt_message;
        private Button btn_send;

        public Form1(int Index)
        {
            index = Index;
            InitializeComponent();
        }

        public void InboxChat(ChatMessage message)
        {
            AddLine(message.SenderName, message.Data, Color.DarkBlue);
        }

        private void AddLine(string name, string text, Color color)
        {
            // Moving the caret to the end and setting SelectionColor first makes the appended line
            // take that color, e.g. "name (14:05): text" in dark blue for an incoming message.
            txt_chat.SelectionStart = txt_chat.TextLength;
            txt_chat.SelectionColor = color;
            txt_chat.AppendText(name + " (" + DateTime.Now.ToString("HH:mm") + "): " + text + "\n");
            txt_chat.ScrollToCaret();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Text = "گفتگو با " + detailsChat.Chan_Name;
        }

        private async void btn_send_Click(object sender, EventArgs e)
        {
            if (txt_message.Text.Trim() == "")
                return;
            // SenderUserName joins the UserType character and AdminID, so 'A' and 12 give "A12".
            var message = new ChatMessage
            {
                SenderType = ValueSettings.Readint("AdminID"),
                SenderUserName = ValueSettings.Readchar("UserType").ToString() + ValueSettings.Readint("AdminID").ToString(),
                SenderName = ValueSettings.ReadString("FullName"),
                MessageType = 400,
                Data = txt_message.Text
            };
            try
            {
                // A missing proxy is routed into the catch, so it shows the same red notice as a
                // failed call.
                if (ChatControls.hubProxy == null)
                    throw new InvalidOperationException();
                await ChatControls.hubProxy.Invoke("Send", "400", detailsChat.Chan_UserName, ChatMessage.ToJsonString(message));
                AddLine(message.SenderName, message.Data, Color.DarkGreen);
                // Cleared only after Invoke succeeds, so a failed message stays in the box for
                // another try.
                txt_message.Text = "";
            }
            catch (Exception)
            {
                AddLine("", "پیام ارسال نشد، اتصال به سرور برقرار نیست", Color.Red);
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            ChatControls.CloseChat(index);
        }

        private void InitializeComponent()
        {
            this.txt_chat = new RichTextBox();
            this.txt_message = new TextBox();
            this.btn_send = new Button();
            this.SuspendLayout();
            // 
            // txt_chat
            // 
            this.txt_chat.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_chat.BackColor = Color.White;
            this.txt_chat.Font = new Font("Tahoma", 9.75F);
            this.txt_chat.Location = new Point(12, 12);
            this.txt_chat.ReadOnly = true;
            this.txt_chat.Size = new Size(396, 300);
            // 
            // txt_message
            // 
            this.txt_message.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_message.Font = new Font("Tahoma", 9.75F);
            this.txt_message.Location = new Point(108, 322);
            this.txt_message.Size = new Size(300, 24);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_send.Location = new Point(12, 320);
            this.btn_send.Size = new Size(90, 28);
            this.btn_send.Text = "ارسال";
            this.btn_send.Click += new EventHandler(this.btn_send_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.btn_send;
            this.ClientSize = new Size(420, 360);
            this.Controls.Add(this.txt_chat);
            this.Controls.Add(this.txt_message);
            this.Controls.Add(this.btn_send);
            this.Name = "Form1";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گفتگو";
            this.FormClosed += new FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
    }
}
