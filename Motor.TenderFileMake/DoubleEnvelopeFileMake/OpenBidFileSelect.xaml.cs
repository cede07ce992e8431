/*
 * A window whose code-behind only loads its XAML; no logic is added here.
 */
using System.Windows;
using System.Windows.Controls;
using Motor.Controls;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    /// <summary>
    /// OpenBidFileSelect.xaml 的交互逻辑
    /// </summary>
    public partial class OpenBidFileSelect : WindowBase
    {
      
        public OpenBidFileSelect()
        {
            InitializeComponent();
        }
    }
}
