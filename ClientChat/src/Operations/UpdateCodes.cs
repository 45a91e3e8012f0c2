namespace ClientChat
{
    /// <summary>
    /// The result of an upload, as stored and shown by frm_update: 0 is the server's success.
    /// </summary>
    public enum ResultPanel
    {
        OK = 0,
        ERROR = 1
    }
}

namespace ClientChat.SourceUpdate
{
    public class UController
    {
        /// <summary>
        /// The codes of api/admin/SaveData2: what an upload holds.
        /// </summary>
        public enum UpdateCode
        {
            goods = 251,
            hesab = 252,
            motabar2 = 253,
            telephone = 254,
            accard = 255,
            acbank = 256,
            forosh = 257,
            check = 258,
            dealer = 259,
            factorrow = 260,
            factorhead = 261,
            factorall = 262
        }
    }
}
