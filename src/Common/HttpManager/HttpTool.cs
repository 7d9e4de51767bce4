/*
 * Thin WebClient wrappers that create a client per call: UTF-8 GET and form POST for text, and an
 * image download.
 */
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;

namespace GaldeVio.Client.Common.HttpManager
{
    public static class HttpTool
    {
        public static string GetString(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }

        public static string PostString(string url, NameValueCollection form)
        {
            using (WebClient client = new WebClient())
            {
                // UploadValues sends the form URL-encoded; the reply bytes are decoded as UTF-8
                // whatever charset the response declares.
                return Encoding.UTF8.GetString(client.UploadValues(url, form));
            }
        }

        /// <summary>
        /// 下载图片，任何失败都返回 null
        /// </summary>
        public static Image getImage(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // The MemoryStream is not disposed here; an Image from FromStream needs its
                    // stream kept open for its lifetime.
                    return Image.FromStream(new MemoryStream(client.DownloadData(url)));
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
