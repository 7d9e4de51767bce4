/*
 * Exposes three script-callable methods. Each one raises a matching .NET event with the same
 * arguments, so host code can react to actions in an embedded page. If an event has no subscriber,
 * the call does nothing.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GaldeVio.Client.Common
{
    /// <summary>
    /// ComVisible lets COM callers, such as script in a hosted web page, reach the public methods.
    /// </summary>
    [ComVisible(true)]
    public class JavaScriptEvent
    {
        public delegate void OpenGameEvent(string gHost , string gName,string uName,string sId);
        public event OpenGameEvent OpenGameEventHandler;

        public delegate void OpenUrlCallBack(string url, string type);
        public event OpenUrlCallBack CallBackEventHandle;

        public delegate void OpenSmallGameEvent(string gId, string gName, string Url);
        public event OpenSmallGameEvent OpenSmallGameEventHandler;

        /*Box内置web页面开启游戏事件*/
        public void OpenGame(string gamehost,string gamename)
        {
            // The handler receives empty strings for uName and sId because the page call supplies
            // only the host and the name.
            OpenGameEventHandler?.Invoke(gamehost, gamename,"","");
        }

        /*Webkit http请求*/
        public void OpenUrl(string url, string type)
        {
            CallBackEventHandle?.Invoke(url, type);
        }

        /*启动小游戏*/
        public void OpenSmallGame(string gameid, string gamename, string flashurl)
        {
            OpenSmallGameEventHandler?.Invoke(gameid, gamename, flashurl);
        }
    }
}
