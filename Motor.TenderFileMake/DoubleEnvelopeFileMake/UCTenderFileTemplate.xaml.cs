/*
 * User control that builds its view model from the header grid passed in by the caller, the
 * control itself and its axHWPostil1 control. Loading the control runs the view model's
 * InitializeCommand.
 */
using System.Windows;
using System.Windows.Controls;
using Motor.Communal;
using Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Motor.Controls;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
	public partial class UCTenderFileTemplate : UserControl
	{
        public UCTenderFileTemplate(Grid gridTenderHeader)
		{
			this.InitializeComponent();
            // The view model must be built after InitializeComponent, because named XAML elements
            // such as axHWPostil1 are only assigned during that call.
            this.DataContext = new GpBidFileStructureQueryBOViewModel(gridTenderHeader, this, axHWPostil1);
        }

	    private void btnNewlyIncreased_Click(object sender, RoutedEventArgs e)
	    {
	    }

	    private void FButton_Click(object sender, RoutedEventArgs e)
	    {
	    }

	    private void UserControl_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
	    {
        }

	    private void UserControl_Loaded(object sender, RoutedEventArgs e)
	    {
            ((GpBidFileStructureQueryBOViewModel)this.DataContext).InitializeCommand.Execute(null);
        }
	}
}
