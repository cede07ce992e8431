/*
 * Code-behind for this user control only loads its XAML in the constructor; nothing else is
 * defined here.
 */
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// UCBidFileRelation.xaml 的交互逻辑
    /// </summary>
    public partial class UCBidFileRelation : UserControl
    {
        public UCBidFileRelation()
        {
            InitializeComponent();
        }
    }
}
