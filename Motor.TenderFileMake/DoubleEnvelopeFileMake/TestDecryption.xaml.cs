/*
 * A window whose code-behind loads its XAML and attaches a new TestDecryptionViewModel, which then
 * handles everything the view binds to.
 */
using System.Windows;
using Motor.Controls;
using Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    /// <summary>
    /// TestDecryption.xaml 的交互逻辑
    /// </summary>
    public partial class TestDecryption : WindowBase
    {
        public TestDecryption()
        {
            InitializeComponent();
            // The view model is assigned after the XAML loads, and the bindings resolve against it
            // from then on.
            this.DataContext = new TestDecryptionViewModel();
        }
    }
}
