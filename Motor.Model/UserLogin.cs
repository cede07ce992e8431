/*
 * Login response data: the session token and the logged-in user.
 */
namespace Motor.Model
{
    /// <summary>
    /// 登录结果:令牌和登录用户
    /// </summary>
    public class UserLogin
    {
        public string token { get; set; }

        public ApUserQueryBO user { get; set; }
    }
}
