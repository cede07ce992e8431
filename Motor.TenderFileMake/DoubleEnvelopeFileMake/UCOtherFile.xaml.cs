/*
 * User control holding a file list grid whose row headers show running row numbers.
 */
using System.Windows.Controls;
using Motor.Services;
using System.Windows;
using Motor.Controls;
using Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
	public partial class UCOtherFile : UserControl
	{
		public UCOtherFile()
		{
			this.InitializeComponent();
		}

		private void gridFileList_LoadingRow(object sender, DataGridRowEventArgs e)
		{
			// GetIndex is zero-based, so the first row gets the header 1.
			e.Row.Header = e.Row.GetIndex() + 1;
        }
	}
}
