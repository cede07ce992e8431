/*
 * Window whose code-behind only loads its XAML and sets a new FileSignBidFileViewModel as
 * DataContext, leaving the rest to that view model.
 */
using Motor.Controls;
using Motor.TenderFileMake.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// UCFileSignBidFile.xaml 的交互逻辑
    /// </summary>
    public partial class UCFileSignBidFile: WindowBase
    {

        public UCFileSignBidFile()
        {
            InitializeComponent();
            this.DataContext = new FileSignBidFileViewModel();

        }
    }
}
