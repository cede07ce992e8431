/*
 * A plain data holder with three string properties for one service address entry.
 */
namespace Motor.Model
{
    /// <summary>
    /// 服务地址
    /// </summary>
    public class MailingAddress
    {
        public string cityname { get; set; }

        public string countyname { get; set; }

        public string countyaddr { get; set; }
    }
}
