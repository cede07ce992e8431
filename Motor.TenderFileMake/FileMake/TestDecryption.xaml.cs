/*
 * Window for testing decryption whose code-behind only sets a new TestDecryptionViewModel as
 * DataContext, leaving behaviour to it and the XAML.
 */
using Motor.Controls;
using Motor.TenderFileMake.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// TestDecryption.xaml 的交互逻辑
    /// </summary>
    public partial class TestDecryption : WindowBase
    {
        public TestDecryption()
        {
            InitializeComponent();
            this.DataContext = new TestDecryptionViewModel();
        }
    }
}
