/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake
{
    /// <summary>
    /// UCTenderMake.xaml 的交互逻辑
    /// </summary>
    public partial class UCTenderMake : UserControl
    {
        public UCTenderMake()
        {
            InitializeComponent();
        }
    }
}
