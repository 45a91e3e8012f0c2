using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ClientChat.BineryOperations
{
    /// <summary>
    /// The wire format of the server's payloads and of the stored passwords: UTF-8 text, GZip,
    /// then Base64. An empty string stays empty both ways.
    /// </summary>
    public class Compress
    {
        public static string compress(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>
        /// Throws on text that is not Base64 of GZip data.
        /// </summary>
        public static string decompress(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            using (var input = new MemoryStream(Convert.FromBase64String(text)))
            using (var gzip = new GZipStream(input, CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
