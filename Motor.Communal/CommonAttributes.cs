using System.Collections.Generic;
using Motor.Model;

namespace Motor.Communal
{
    /// <summary>
    /// 全局公共属性
    /// </summary>
    public static class CommonAttributes
    {
        /// <summary>
        /// 服务地址(host:port)
        /// </summary>
        public static string selectAddress;

        /// <summary>
        /// 登录用户及令牌
        /// </summary>
        public static UserLogin userLogin;

        /// <summary>
        /// 投标列表中选中的标段
        /// </summary>
        public static GpWsBidApplyMakeBidFileQueryBO parmaterModel;

        /// <summary>
        /// 投标文件制作步骤
        /// </summary>
        public static int TenderFileState;

        /// <summary>
        /// 标段的评审项
        /// </summary>
        public static List<GpEvalInfoGetBO> evalList;

        /// <summary>
        /// 第一信封是否已签名
        /// </summary>
        public static bool isFirstBidFileSignState;

        /// <summary>
        /// 第二信封是否已签名
        /// </summary>
        public static bool isSecondBidFileSignState;
    }
}
