/*
 * Window that opens the PDF at the path it is given in an embedded viewer control and hides the
 * viewer's toolbar.
 */
using Motor.Controls;
using System.Windows.Controls;
namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    public partial class UCShowPdf : WindowBase
    {
        private string signPath = "" ;
        public UCShowPdf(string pdfPath)
        {
            InitializeComponent();
            this.signPath = pdfPath;
            LoadSignPdf();
        }

        private void LoadSignPdf()
        {
            try
            {
                // Load errors are logged and shown in a message box rather than propagated, so the
                // constructor still completes.
                AxWebPDFCtrl1.OpenLocalFile(signPath);
                AxWebPDFCtrl1.ShowToolbar(false);
            }
            catch (System.Exception e)
            {
                System.HandleException.GetInstance().WriteError(e);
                System.Windows.MessageBox.Show("加载失败：" + e.Message, "提示");
            }
        }
    }

}
