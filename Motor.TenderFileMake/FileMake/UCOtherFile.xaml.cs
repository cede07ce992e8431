/*
 * User control whose only code-behind logic numbers the rows of its file grid.
 */
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// UCOtherFile.xaml 的交互逻辑
    /// </summary>
    public partial class UCOtherFile : UserControl
    {
        public UCOtherFile()
        {
            InitializeComponent();
        }

        private void gridFileList_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers are 1-based: GetIndex returns 0 for the first row, which is shown as 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
