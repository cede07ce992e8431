using System.Windows.Controls;

namespace Motor.Controls
{
    /// <summary>
    /// 按钮
    /// </summary>
    public class FButton : Button
    {
    }
}
