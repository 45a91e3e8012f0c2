/*
 * Holds one message record: the sender's name, id, type and date, the subject and body, integer
 * link fields and two status fields. It has only settable properties and no behavior.
 */
namespace ClientChat.Models
{
    public class TMessageBox
    {
        public int ID { set; get; }
        public string SenderName { set; get; }
        public int SenderID { set; get; }
        public char SenderType { set; get; }
        public string SenderDate { set; get; }
        public string Subject { set; get; }
        public string Message { set; get; }
        public int ReplayTo { set; get; }
        public int DataID { set; get; }
        public char Status { set; get; }
        public int MStatus { set; get; }
    }
}
