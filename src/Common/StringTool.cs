/*
 * Extracts query parameters and the scheme-plus-authority part from URLs.
 */
using System;
using System.Text.RegularExpressions;

namespace GaldeVio.Client.Common
{
    public static class StringTool
    {
        /// <summary>
        /// 取地址中 server_id 参数，没有时返回空字符串
        /// </summary>
        public static string getServerid(string url)
        {
            return getQueryValue(url, "server_id");
        }

        /// <summary>
        /// 取地址中 host 参数，没有时返回空字符串
        /// </summary>
        public static string getHost(string url)
        {
            return getQueryValue(url, "host");
        }

        /// <summary>
        /// 取地址的协议与域名，如 http://www.gamebox.example
        /// </summary>
        public static string GetRootUrl(string url)
        {
            // Throws UriFormatException on a relative or malformed URL; a non-default port is
            // kept.
            return new Uri(url).GetLeftPart(UriPartial.Authority);
        }

        private static string getQueryValue(string url, string key)
        {
            // Takes the first key= after ? or &, up to & or #, without URL-decoding;
            // "a?host=x.y&server_id=7" gives "7" for server_id.
            return Regex.Match(url, "[?&]" + key + "=([^&#]*)").Groups[1].Value;
        }
    }
}
