namespace GaldeVio.Client.Common.HttpManager
{
    /// <summary>
    /// 游戏列表接口返回的一个游戏，字段名与接口的 JSON 键一致
    /// </summary>
    public class GameBean
    {
        public string game_id;
        public string game_name;
        public string game_host;
    }
}
