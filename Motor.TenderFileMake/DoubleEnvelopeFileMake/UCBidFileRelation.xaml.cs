/*
 * A user control whose code-behind only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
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
