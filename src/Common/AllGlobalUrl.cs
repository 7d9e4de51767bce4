/*
 * Gathers the client's server addresses in one place. mainUrl is a static field that code can
 * reassign at run time, while every other member is a const string. Several addresses end in a
 * query parameter with no value, such as host=, user_id= or game_id=, so callers append that value
 * before use. The rest are complete page addresses.
 */
using System;
namespace GaldeVio.Client.Common
{
    /// <summary>
    /// Every member is static or const, so callers use them without creating an instance.
    /// </summary>
    public class AllGlobalUrl
    {
        /// <summary>
        /// Unlike the const members below, a new value assigned here at run time is seen by every
        /// later reader.
        /// </summary>
        public static String mainUrl = "gamebox.example";

        /*初始接口*/
        public const String PostUrl = "http://www.gamebox.example/PCBox/boxInit.php";
        /// <summary>
        /// C# copies const values into the code that uses them, so changing one means rebuilding
        /// every assembly that references it.
        /// </summary>
        public const String GetUrl = "http://www.gamebox.example/PCBox/index.php?type=open";
        /// <summary>
        /// Ends in host=, so a game host string is appended: a host of "s1" gives
        /// ...game.php?client=pcclient&amp;host=s1.
        /// </summary>
        public const String gameBaseUrl = "http://www.gamebox.example/game.php?client=pcclient&host=";

        /*GameClients*/
        // WebBroswer传入UserId
        public const String playUrl = "http://www.gamebox.example/PCBox/index.php?type=web&action=game_play";
        // WebKit
        public const String recommendUrl = "http://www.gamebox.example/PCBox/index.php?type=web&action=left_bottom_three";
        // WebKit
        public const String leftPanelUrl = "http://www.gamebox.example/PCBox/index.php?type=web&action=left&user_id=";
        // WebKit
        public const String homePageUrl = "http://www.gamebox.example/PCBox/index.php?type=web&action=index";
        // WebKit
        public const String webGameUrl = "http://www.gamebox.example/PCBox/index.php?type=web&action=web_game";
        // WebKit
        public const String modileGameUrl = "http://www.gamebox.example/PCBox/index.php?type=web&action=mobile_game";
        // WebKit
        public const String openServerUrl = "http://www.gamebox.example/PCBox/index.php?type=web&action=server_list";
        // WebKit
        public const String skinUrl = "http://www.gamebox.example/PCBox/index.php?type=web&action=skin";

        /*小游戏*/
        public const String smallGameUrl = "http://www.minigames.example/miniBox/minigames/index.php";

        /*头像*/
        public const String headUrl = "http://www.gamebox.example/avatar.php?user_id=";

        /*内核更新*/
        public const String kernelUrl = "http://kernel.example/";

        /*内嵌页面URL*/
        public const String webUrl = "http://app.gamebox.example";
        public const String bbsUrl = "http://bbs.gamebox.example";
        public const String registerUrl = "http://www.gamebox.example/register.php";
        public const String findUrl = "http://www.gamebox.example/forgetpass.php";
        public const String userUrl = "http://www.gamebox.example/user.php";
        public const String vipUserUrl = "http://www.gamebox.example/user_VIP.php";
        public const String payGameUrl = "http://www.gamebox.example/pay-game.php";
        public const String creditsUrl = "http://www.gamebox.example/jfsc";
        public const String serviceUrl = "http://www.gamebox.example/service.php";

        /*游戏首次充值页面*/
        public const String firstpayUrl = "http://www.gamebox.example/jfsc/firstpay/firstpay.php?from=pcbox&game_id=";
    }
}
