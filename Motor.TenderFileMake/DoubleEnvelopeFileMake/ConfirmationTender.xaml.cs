/*
 * A window that shows a PDF for the bidder to confirm, then submits the tender confirmation to a
 * remote service. The PDF is loaded with the viewer toolbar hidden. When the window has closed,
 * the file is deleted if the control reports no seals. The control is then closed and disposed.
 * The confirm button sends the login token and the current bid id. On success it closes the window
 * and raises two refresh notifications.
 */
using Motor.Communal;
using Motor.Controls;
using Motor.Services;
using System;
using System.IO;
using System.Windows;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    /// <summary>
    /// ConfirmationTender.xaml 的交互逻辑
    /// </summary>
    public partial class ConfirmationTender : WindowBase
    {
        private string signPath = "";
        public ConfirmationTender(string pdfPath)
        {
            InitializeComponent();
            signPath = pdfPath;
            LoadSignPdf();
        }
        private void LoadSignPdf()
        {
            try
            {
                AxWebPDFCtrl1.LoadFile(signPath);
                AxWebPDFCtrl1.ShowToolbar(false);
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("加载失败：" + ex.Message, "提示");
            }
        }

        private void WindowBase_Closed(object sender, EventArgs e)
        {
            // Skipping an already disposed control keeps the seal count, deletion and disposal
            // from running against it a second time.
            if (!AxWebPDFCtrl1.IsDisposed)
            {
                int iCount = AxWebPDFCtrl1.GetSealCount();
                // An unsealed PDF is removed from disk, so no unsealed copy is left at signPath.
                if (iCount == 0)
                {
                    if (File.Exists(signPath))
                    {
                        File.Delete(signPath);
                    }

                }

                AxWebPDFCtrl1.Close();
                AxWebPDFCtrl1.Dispose();
            }
        }

        //确认投标
        private void BtnTender_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GpWsBidPriceInfoDTO infoDto = new GpWsBidPriceInfoDTO();

                // gbaId is nullable; if it has no value, .Value throws, and the catch below
                // reports the failure instead of crashing.
                bool flag = infoDto.ConfirmationTender(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value);
                if (flag)
                {
                    MessageBox.Show("投标成功！", "提示");
                    // Close runs the Closed handler right away, so a PDF without seals is deleted
                    // before the refresh notices are raised.
                    this.Close();
                    //投标成功刷新列表
                    NoticeEventHelper.WindowsModalCloseAysn();

                    //投标成功刷新投标记录
                    NoticeEventHelper.WindowsModalQueryAysn();
                }

                else
                {
                    MessageBox.Show("投标失败！", "提示");
                }
             
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("投标失败:" + ex.Message, "提示");
            }
        }
    }
}
