namespace Motor.Model
{
    /// <summary>
    /// 登录参数
    /// </summary>
    public class GpWsLoginDTO
    {
        /// <summary>
        /// 登录方式 1:账户
        /// </summary>
        public int loginType { get; set; }

        /// <summary>
        /// 角色类型 3:投标人
        /// </summary>
        public int roleType { get; set; }

        public string account { get; set; }

        public string password { get; set; }
    }
}
