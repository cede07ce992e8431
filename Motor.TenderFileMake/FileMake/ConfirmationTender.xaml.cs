/*
 * Shows the decrypted bid PDF without a toolbar and lets the user confirm the bid with the server
 * for the current gbaId. On closing, the window checks the seal count in the viewer, deletes the
 * PDF file when it holds no seal, then closes and disposes the control. A successful confirmation
 * closes the window, which runs that cleanup, and then raises the notices that refresh the lot
 * information.
 */
using Motor.Communal;
using Motor.Controls;
using Motor.Services;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// 确认投标
    /// </summary>
    public partial class ConfirmationTender : WindowBase
    {
        /// <summary>
        /// Local PDF to display; it may be deleted when the window closes.
        /// </summary>
        private string signPath = "";
        public ConfirmationTender(string pdfPath)
        {
            InitializeComponent();
            //暂存下载文件路径
            this.signPath = pdfPath;
            //加载文件
            LoadSignPdf();
        }

        /// <summary>
        /// 加载文件
        /// </summary>
        private void LoadSignPdf()
        {
            try
            {
                AxWebPDFCtrl1.LoadFile(this.signPath);//打开文档
                AxWebPDFCtrl1.ShowToolbar(false);
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("加载失败：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 窗体关闭退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WindowBase_Closed(object sender, EventArgs e)
        {
            //检查是否有签章,如果没签章，删除临时pdf文件
            //判断是否有签章，用pdf签章判断控件处理。
            if (!this.AxWebPDFCtrl1.IsDisposed)
            {
                //判断是否有盖章。
                int nCount = this.AxWebPDFCtrl1.GetSealCount();
                // With no seal the file at signPath is removed; a sealed file is kept.
                if (nCount == 0)
                {
                    if (System.IO.File.Exists(this.signPath))
                    {
                        System.IO.File.Delete(this.signPath);
                    }
                }
                // The IsDisposed check above keeps this from running on a control that is already
                // disposed.
                this.AxWebPDFCtrl1.Close();
                this.AxWebPDFCtrl1.Dispose();
            }
        }

        /// <summary>
        /// 确认投标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnTender_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GpWsBidPriceInfoDTO gpWsBidPriceInfoDTO = new GpWsBidPriceInfoDTO();
                // Sends the login token and the gbaId of the current parameter model; a gbaId with
                // no value makes .Value throw, and the catch reports failure.
                bool flag = gpWsBidPriceInfoDTO.ConfirmationTender(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value);
                if (flag)
                {
                    MessageBox.Show("投标成功！", "提示");
                    // Closing runs the Closed handler, so the PDF cleanup happens before the
                    // refresh notices are raised.
                    this.Close();
                    //刷新标段信息
                    NoticeEventHelper.WindowsModalCloseAysn();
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
