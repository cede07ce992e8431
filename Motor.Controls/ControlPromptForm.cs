/*
 * Shows a message in a small topmost window without blocking the caller; a three-second timer on
 * the calling thread's dispatcher then closes it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Motor.Controls
{
    /// <summary>
    /// 提示框:显示一段提示,数秒后自行关闭
    /// </summary>
    public static class ControlPromptForm
    {
        public static void ShowPrompForm(string message)
        {
            Window form = new Window
            {
                Content = new TextBlock { Text = message, Margin = new Thickness(20), TextWrapping = TextWrapping.Wrap },
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStyle = WindowStyle.ToolWindow,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                ShowInTaskbar = false,
                Topmost = true
            };
            DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(3) };
            timer.Tick += (sender, e) =>
            {
                // The timer is stopped first so the tick does not repeat on a closed window; call
                // this from the UI thread, which owns both the timer and the window.
                timer.Stop();
                form.Close();
            };
            form.Show();
            timer.Start();
        }
    }
}
