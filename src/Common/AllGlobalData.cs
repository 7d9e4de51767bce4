/*
 * Holds process-wide state as public static fields that any code can read or replace, with no
 * locking. The setting field is filled once, when the type is first initialized, from the
 * AppSetting singleton.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GaldeVio.Client.Common.HttpManager;

namespace GaldeVio.Client.Common
{
    public static class AllGlobalData
    {
        public static IntPtr MainWindowHandle = IntPtr.Zero;
        public static string AppPath = String.Empty;

        public static string keys = "YOUR_KEY_HERE";
        public static Control Webs = null;

        public static List<UserBean> userlist = new List<UserBean>();

        public static UserBean curuser = null;
        public static UserBean targetUser = null;
        public static string game_id = String.Empty;
        public static string server_id = String.Empty;

        /// <summary>
        /// Refers to the one instance that getInstance returns, so changes made through either
        /// reference act on the same object.
        /// </summary>
        public static AppSetting setting = AppSetting.getInstance();

        public static Image photo = null;
        public static Image portrait_mask = null;

        public static string gameHostWithIE = String.Empty;
    }
}
