/*
 * A window subclass whose only behavior is opening centered on the screen.
 */
using System.Windows;

namespace Motor.Controls
{
    /// <summary>
    /// 窗体基类:主窗体与制作投标文件的各窗体由此派生
    /// </summary>
    public class WindowBase : Window
    {
        public WindowBase()
        {
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }
    }
}
