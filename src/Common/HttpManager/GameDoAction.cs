/*
 * Fetches the game list once, caches it in a static field, and finds games by host; the same reply
 * sets AllGlobalData.gameHostWithIE.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace GaldeVio.Client.Common.HttpManager
{
    public static class GameDoAction
    {
        private static List<GameBean> games = null;

        /// <summary>
        /// 游戏列表只请求一次并保存，同时记下需用 IE 运行的游戏域名
        /// </summary>
        public static List<GameBean> getGameList()
        {
            // After a failed request games stays null, so the next call asks the server again
            // while this one gets an empty list.
            if (games == null)
            {
                try
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Dictionary<string, object> answer = serializer.Deserialize<Dictionary<string, object>>(HttpTool.GetString(AllGlobalUrl.GetUrl + "&action=game_list"));
                    AllGlobalData.gameHostWithIE = (string)answer["ie_hosts"];
                    games = serializer.ConvertToType<List<GameBean>>(answer["games"]);
                }
                catch (Exception ex)
                {
                    AppBasicTool.SubmitLog(AppBasicTool.GetMethodInfo() + ex.ToString());
                    return new List<GameBean>();
                }
            }
            return games;
        }

        public static GameBean getGameByHost(string host)
        {
            // Find returns null when no game has that host, including when the list failed to
            // load.
            return getGameList().Find(game => game.game_host == host);
        }
    }
}
