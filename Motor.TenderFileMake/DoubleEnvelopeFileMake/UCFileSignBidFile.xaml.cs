/*
 * Window whose code only builds its markup and sets a new FileSignBidFileViewModel as DataContext;
 * that view model signs the files and closes the window.
 */
using System.Windows;
using System.Windows.Controls;
using Motor.Controls;
using Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    public partial class UCFileSignBidFile : WindowBase
    {
        public UCFileSignBidFile()
        {
            this.InitializeComponent();
            this.DataContext = new FileSignBidFileViewModel();
        }
    }

}
