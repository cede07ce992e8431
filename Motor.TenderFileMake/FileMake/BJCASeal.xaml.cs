/*
 * Shows a PDF in an embedded viewer control so the user can seal it, then saves the sealed copy to
 * the bid file path that FilePathManager gives for the current CommonAttributes.parmaterModel. The
 * constructor stores the incoming path and opens it. The Save button runs Pdf_Verify first and
 * writes the file only when a seal is present. The closing handler reads the same verify result
 * together with isSaveSuccess to decide whether to ask before closing. Only a sealed, saved
 * document sets the tender file state to 2 and returns a true dialog result.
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
    public partial class BJCASeal : WindowBase
    {
        /// <summary>
        /// Path of the PDF opened for sealing; the saved copy goes to a different path.
        /// </summary>
        private string signPath = "";
        /// <summary>
        /// Set only by a save that returns 0; read on closing to decide whether the user must
        /// confirm.
        /// </summary>
        private bool isSaveSuccess = false;
        FilePathManager filePathManager = new FilePathManager();
        public BJCASeal(string pdfPath)
        {
            InitializeComponent();
            // Passes the button names and mode to the viewer control before any document is
            // opened.
            AxWebPDFCtrl1.Pdf_EnableToolBtn("打开 保存", 2);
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
                AxWebPDFCtrl1.Pdf_Open_path(this.signPath);//打开文档

            }
            catch (Exception ex)
            {
                // Load errors are logged and shown but not rethrown, so the window still opens
                // with nothing loaded.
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

        }

        /// <summary>
        /// 窗体大小变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WindowBase_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            AxWebPDFCtrl1.Pdf_Reload_page(0, 0);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Pdf_Verify returns -1 when no document is open, -2 when verification fails and -3
            // when there is no seal; any other value lets the save go ahead.
            int nRet = AxWebPDFCtrl1.Pdf_Verify();
            if (nRet == -1)
            {
                MessageBox.Show("文档未打开", "提示");
                return;
            }
            else if (nRet == -2)
            {
                MessageBox.Show("验证失败", "提示");
                return;
            }
            else if (nRet == -3)
            {
                MessageBox.Show("文档无签章", "提示");
                return;
            }

            // The target path comes from the current parameter model, the same path the encryption
            // step later checks for a sealed file.
            string newPath = filePathManager.GetSignBidFilePdfPath(CommonAttributes.parmaterModel);

            //保存
            nRet = AxWebPDFCtrl1.Pdf_Save_Path(newPath);//保存文档
            // 0 means saved and -2 means nothing changed; every other code counts as a locked file
            // or other failure, and only 0 sets isSaveSuccess.
            if (nRet == 0)
            {
                MessageBox.Show("保存成功", "提示");
                this.isSaveSuccess = true;
            }
            else if (nRet == -2)
            {
                MessageBox.Show("文档无修改", "提示");
            }
            else//保存失败
            {
                MessageBox.Show("文档占用或其他，保存失败！", "提示");
            }
        }

        private void WindowBase_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The seal check comes first, so an unsealed document always gets the "not sealed"
            // prompt even if it was saved, while a sealed but unsaved one gets the "not saved"
            // prompt.
            int nRet2 = AxWebPDFCtrl1.Pdf_Verify();
            if (nRet2 == -3)
            {
                MessageBoxResult result = MessageBox.Show("文档还没有签章，确定关闭吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result == MessageBoxResult.No)
                {
                    e.Cancel = true;
                }
            }
            else if (!isSaveSuccess)
            {

                MessageBoxResult result = MessageBox.Show("文档还没有保存，确定关闭吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result == MessageBoxResult.No)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // Reached only when the document is sealed and saved; answering Yes to either
                // prompt closes without changing the state.
                CommonAttributes.TenderFileState = 2;
                DialogResult = true;
            }
        }
    }
}
