/*
 * Window that shows a local PDF, whose path is given to the constructor, in the embedded
 * AxWebPDFCtrl1 control with its toolbar hidden. Load errors are logged through HandleException
 * and reported in a message box instead of propagating, so the constructor still completes.
 */
using Motor.Controls;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// UCShowPdf.xaml 的交互逻辑
    /// </summary>
    public partial class UCShowPdf : WindowBase
    {
        public UCShowPdf(string pdfPath)
        {
            InitializeComponent();
            signPath = pdfPath;
            LoadSignPdf();
        }

        string signPath = "";
        /// <summary>
        /// 打开文件
        /// </summary>
        private void LoadSignPdf()
        {
            try
            {
                AxWebPDFCtrl1.OpenLocalFile(signPath);
                this.AxWebPDFCtrl1.ShowToolbar(false);
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("加载失败：" + ex.Message, "提示");
            }
        }
    }
}
