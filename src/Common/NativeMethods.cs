/*
 * P/Invoke declarations for user32 window show and focus calls, shell32 ShellExecute and wininet
 * InternetSetCookie, with the show-command values they take.
 */
using System;
using System.Runtime.InteropServices;

namespace GaldeVio.Client.Common
{
    internal static class NativeMethods
    {
        /// <summary>
        /// 5 and 9 are the Win32 SW_SHOW and SW_RESTORE values for ShowWindow and ShowWindowAsync;
        /// SW_RESTORE brings back a window that IsIconic reports as minimised.
        /// </summary>
        public const int SW_SHOW = 5;
        public const int SW_RESTORE = 9;

        [DllImport("user32.dll")]
        public static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        public enum ShowCommands : int
        {
            SW_HIDE = 0,
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, ShowCommands nShowCmd);

        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool InternetSetCookie(string lpszUrlName, string lpszCookieName, string lpszCookieData);
    }
}
