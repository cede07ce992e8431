/*
 * Window for encrypting the bid file that creates its view model as the data context and passes
 * the window's load and encryption-type combo-box events on to that view model's commands, so the
 * logic lives in the view model.
 */
using System.Windows;
using System.Windows.Controls;
using Motor.Controls;
using Motor.TenderFileMake.ViewModel;

namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// UCEncryptionBidFile.xaml 的交互逻辑
    /// </summary>
    public partial class UCEncryptionBidFile : WindowBase
    {


        /// <summary>
        /// Encryption actions are bound to UCEncryptionBidFileViewModel. The cancel handler here
        /// does nothing.
        /// </summary>
        public UCEncryptionBidFile()
        {
            InitializeComponent();
            // Both event handlers below cast DataContext to this type, so setting any other object
            // here makes them throw.
            this.DataContext = new UCEncryptionBidFileViewModel();

        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

        }

        private void WindowBase_Loaded(object sender, RoutedEventArgs e)
        {
            ((UCEncryptionBidFileViewModel)this.DataContext).InitializeCommand.Execute(null);
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((UCEncryptionBidFileViewModel)this.DataContext).ComBoxSelectionChangedCommand.Execute(null);
        }
    }
}
