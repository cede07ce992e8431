/*
 * A window that opens a local PDF in a viewer control for sealing and reacts only when it is
 * closed. If the control holds no seals, the PDF at the given path is deleted. Otherwise the
 * shared tender file state is set to 2. In both cases the control is then closed and disposed.
 */
using Motor.Communal;
using Motor.Controls;
using System;
using System.IO;
using System.Windows;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    /// <summary>
    /// HBCASeal.xaml 的交互逻辑
    /// </summary>
    public partial class HBCASeal : WindowBase
    {
        private string signPath = "";
        public HBCASeal(string pdfPath)
        {
            InitializeComponent(); 
            signPath = pdfPath;
            LoadSignPdf();
        }
        private void LoadSignPdf()
        {
            try
            {               
                // Errors are logged and shown, and the window stays open without a document.
                AxWebPDFCtrl1.OpenLocalFile(signPath);     
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("加载失败：" + ex.Message, "提示");
            }
        }

        private void WindowBase_Closed(object sender, EventArgs e)
        {
            // The check stops a second close or dispose from running on a control that is already
            // disposed.
            if (!AxWebPDFCtrl1.IsDisposed)
            {
                int iCount = AxWebPDFCtrl1.GetSealCount();
                if (iCount == 0)
                {
                    // With no seals, the file is removed so no unsealed copy stays on disk.
                    if (File.Exists(signPath))
                    {
                        File.Delete(signPath);
                    }

                }
                else
                { 
                    CommonAttributes.TenderFileState = 2;  // 0 未读 , 1 已读  2 已读且签章成功
                }

                AxWebPDFCtrl1.Close();
                AxWebPDFCtrl1.Dispose();
            }
        }
    }
}
