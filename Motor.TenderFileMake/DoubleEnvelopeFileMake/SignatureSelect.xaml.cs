/*
 * A window whose code-behind only loads its XAML, with no added behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using Motor.Controls;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    /// <summary>
    /// SignatureSelect.xaml 的交互逻辑
    /// </summary>
    public partial class SignatureSelect : WindowBase
    {
        public SignatureSelect()
        {
            InitializeComponent();
        }
    }
}
