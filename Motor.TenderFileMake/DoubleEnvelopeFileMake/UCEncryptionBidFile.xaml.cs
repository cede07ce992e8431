/*
 * Code-behind for a window that hands its work to UCEncryptionBidFileViewModel. It sets a new view
 * model as DataContext, runs its InitializeCommand once the window has loaded, and forwards every
 * combo box selection change to ComBoxSelectionChangedCommand with no parameter.
 */
using System.Windows;
using System.Windows.Controls;
using Motor.Controls;
using Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
	public partial class UCEncryptionBidFile : WindowBase
	{
		public UCEncryptionBidFile()
		{
			this.InitializeComponent();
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
