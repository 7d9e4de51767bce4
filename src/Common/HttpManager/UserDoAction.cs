/*
 * Login posts the account, password and AllGlobalData.keys to AllGlobalUrl.PostUrl and maps the
 * reply onto a UserBean; UserHead downloads an avatar by user id.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Web.Script.Serialization;

namespace GaldeVio.Client.Common.HttpManager
{
    public static class UserDoAction
    {
        /// <summary>
        /// 登录，接口返回错误或请求失败时返回 null
        /// </summary>
        public static UserBean Login(string userName, string password)
        {
            try
            {
                NameValueCollection form = new NameValueCollection
                {
                    { "user_name", userName },
                    { "password", password },
                    { "key", AllGlobalData.keys }
                };
                UserBean user = new JavaScriptSerializer().Deserialize<UserBean>(HttpTool.PostString(AllGlobalUrl.PostUrl, form));
                // A reply without user_id leaves it null or empty, which counts as failure;
                // exceptions are logged and also return null.
                return string.IsNullOrEmpty(user.user_id) ? null : user;
            }
            catch (Exception ex)
            {
                AppBasicTool.SubmitLog(AppBasicTool.GetMethodInfo() + ex.ToString());
                return null;
            }
        }

        public static Image UserHead(string userId)
        {
            // Returns null when the download fails, via getImage.
            return HttpTool.getImage(AllGlobalUrl.headUrl + userId);
        }
    }
}
