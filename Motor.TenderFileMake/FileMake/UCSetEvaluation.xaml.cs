/*
 * User control whose code-behind does nothing beyond loading its XAML in the constructor.
 */
using System.Windows;
using System.Windows.Controls;


namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// UCSetEvaluation.xaml 的交互逻辑
    /// </summary>
    public partial class UCSetEvaluation : UserControl
    {

        private long? longGsId;

        public UCSetEvaluation()
        {
            InitializeComponent();
        }
    }
}
