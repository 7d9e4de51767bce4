/*
 * Filled by JavaScriptSerializer from the login reply; an empty user_id marks a failed login.
 */
namespace GaldeVio.Client.Common.HttpManager
{
    /// <summary>
    /// 登录接口返回的用户信息，字段名与接口的 JSON 键一致
    /// </summary>
    public class UserBean
    {
        public string user_id;
        public string user_name;
        public string user_nick;
        public string user_email;
        public string user_token;
    }
}
