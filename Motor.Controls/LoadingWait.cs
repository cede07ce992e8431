/*
 * A control whose only content is a centered, fixed-size progress bar in indeterminate mode, so it
 * animates without tracking any progress value.
 */
using System.Windows;
using System.Windows.Controls;

namespace Motor.Controls
{
    /// <summary>
    /// 等待提示:处理中显示的忙碌条
    /// </summary>
    public class LoadingWait : UserControl
    {
        public LoadingWait()
        {
            Content = new ProgressBar
            {
                IsIndeterminate = true,
                Width = 200,
                Height = 16,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center
            };
        }
    }
}
