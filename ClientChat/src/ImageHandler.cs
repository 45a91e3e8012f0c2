using System;
using System.Drawing;
using System.IO;

namespace ClientChat
{
    public class ImageHandler
    {
        /// <summary>
        /// Turns a Base64 picture (a customer's signature sent by the tablet) into an Image.
        /// </summary>
        public static Image Base64ToImage(string base64)
        {
            byte[] bytes = Convert.FromBase64String(base64);
            using (var stream = new MemoryStream(bytes))
            {
                return new Bitmap(Image.FromStream(stream));
            }
        }
    }
}
