/*
 * User control whose constructor hands the caller's header grid, the control itself and the
 * embedded axHWPostil1 control to a new GpBidFileStructureQueryBOViewModel, which becomes
 * DataContext. The Loaded handler then runs that view model's initialize command, so
 * initialization waits until the control is loaded rather than running at construction. The click
 * and size-changed handlers are empty, leaving all behaviour to the view model and the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using Motor.Controls;
using Motor.Services;
using Motor.TenderFileMake.ViewModel;

namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// UCTenderFileTemplate.xaml 的交互逻辑
    /// </summary>
    public partial class UCTenderFileTemplate : UserControl
    {
        public UCTenderFileTemplate(Grid gridTenderHeader)
        {
            InitializeComponent();
            this.DataContext = new GpBidFileStructureQueryBOViewModel(gridTenderHeader, this, axHWPostil1);
        }


        #region 事件

        /// <summary>
        /// 新增按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewlyIncreased_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 编辑按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FButton_Click(object sender, RoutedEventArgs e)
        {
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            ((GpBidFileStructureQueryBOViewModel)this.DataContext).InitializeCommand.Execute(null);
        }
        #endregion
    }
}
