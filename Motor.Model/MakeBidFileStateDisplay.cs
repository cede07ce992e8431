/*
 * A plain data row of two code-and-name string pairs plus a state string, used to display make
 * status.
 */
namespace Motor.Model
{
    /// <summary>
    /// 投标文件制作状态显示
    /// </summary>
    public class MakeBidFileStateDisplay
    {
        public string gsCode { get; set; }

        public string gsName { get; set; }

        public string gtpCode { get; set; }

        public string gtpName { get; set; }

        public string state { get; set; }
    }
}
