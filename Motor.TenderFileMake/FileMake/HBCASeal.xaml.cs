/*
 * Opens a local PDF in a viewer control for sealing, and when the window closes keeps or removes
 * it depending on how many seals it holds. A PDF with no seal is deleted; one with at least one
 * seal is kept, and the tender file state is set to 2.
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
    /// 盖章
    /// </summary>
    public partial class HBCASeal : WindowBase
    {
        private string signPath = "";
        public HBCASeal(string pdfPath)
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
                AxWebPDFCtrl1.OpenLocalFile(this.signPath);//打开文档

            }
            catch (Exception ex)
            {
                // Load errors are logged and shown, and the window stays open with nothing loaded.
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
                // For example, a count of 0 deletes the file if it exists, while a count of 1 or
                // more records the sealed state instead.
                if (nCount == 0)
                {
                    if (System.IO.File.Exists(this.signPath))
                    {
                        System.IO.File.Delete(this.signPath);
                    }
                }
                else
                {
                    CommonAttributes.TenderFileState = 2;
                }
                this.AxWebPDFCtrl1.Close();
                this.AxWebPDFCtrl1.Dispose();
            }
        }

    }
}
