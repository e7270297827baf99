using System;
using System.IO;
using System.Net.Http;
using Android.Graphics;

namespace MapsChe.Droid
{
    public static class ImgStatic
    {
        static readonly HttpClient client = new HttpClient();

        // Reads the icon's bytes from its address, a file or http(s), and decodes them;
        // gives null when the bytes are no image.
        public static Bitmap ConvertBytesToIcon(string uri)
        {
            var address = new Uri(uri);
            byte[] bytes = address.IsFile
                ? File.ReadAllBytes(address.LocalPath)
                : client.GetByteArrayAsync(address).GetAwaiter().GetResult();
            return BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
        }
    }
}
