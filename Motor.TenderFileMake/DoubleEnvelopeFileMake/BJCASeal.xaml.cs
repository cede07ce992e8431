/*
 * A dialog that opens a PDF in an embedded viewer control so it can be sealed, then saves the
 * sealed copy. The save handler first asks the control to verify the document and stops with a
 * message when it reports no document, a failed check or no seal. Otherwise it saves to the first
 * or second signed-bid path, chosen by the bid file type passed to the constructor. A successful
 * save sets a flag that the closing handler reads. Closing then asks for confirmation while the
 * document is unsealed or unsaved, and sets a true dialog result only after a save.
 */
using Motor.Communal;
using Motor.Controls;
using System;
using System.Windows;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    /// <summary>
    /// BJCASeal.xaml 的交互逻辑
    /// </summary>
    public partial class BJCASeal : WindowBase
    {
        /// <summary>
        /// The PDF to be sealed, supplied by the caller and opened once in the constructor.
        /// </summary>
        private string signPath = "";
        /// <summary>
        /// Set only by a save that returns 0; the closing handler uses it to decide whether to warn
        /// about unsaved work.
        /// </summary>
        private bool isSaveSuccess = false;
        private FilePathManager filePathManager = new FilePathManager();
        /// <summary>
        /// Chooses the save target: 1 maps to the first signed bid file path and 2 to the second.
        /// </summary>
        private int bidFileType;
        public BJCASeal(string pdfPath,int _bidFileType)
        {
            bidFileType = _bidFileType;
            InitializeComponent();
            AxWebPDFCtrl1.Pdf_EnableToolBtn("打开 保存", 2);
            signPath = pdfPath;
            LoadSignPdf();
        }
        private void LoadSignPdf()
        {
            try
            {
                // A load failure is logged and shown, but the window stays open with no document,
                // so a later verify reports -1.
                AxWebPDFCtrl1.Pdf_Open_path(signPath);
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("加载失败：" + ex.Message, "提示");
            }
        }

        private void WindowBase_Closed(object sender, EventArgs e)
        {
           
        }

        private void WindowBase_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Reloads the viewer's page when the window is resized.
            AxWebPDFCtrl1.Pdf_Reload_page(0, 0);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The result codes follow the messages below: -1 means no document is open, -2 means
            // the check failed and -3 means no seal is present; any other value lets the save go
            // ahead.
            int i = AxWebPDFCtrl1.Pdf_Verify();
            if (i == -1)
            {
                MessageBox.Show("文档未打开", "提示");
            }
            else if (i == -2)
            {
                MessageBox.Show("验证失败", "提示");
            }
            else if (i == -3)
            {
                MessageBox.Show("文档无签章", "提示");
            }

            else
            {
                string path = "";
                // Only types 1 and 2 assign a path; any other type keeps the initial value of
                // path.
                switch (bidFileType)
                { 
                    case 1:
                        path= filePathManager.GetFirstSignBidFilePdfPath(CommonAttributes.parmaterModel);
                        break;
                    case 2:
                        path = filePathManager.GetSecondSignBidFilePdfPath(CommonAttributes.parmaterModel);
                        break;
                }
                int result = AxWebPDFCtrl1.Pdf_Save_Path(path);
                
                // 0 marks success and -2 marks an unchanged document; every other code is reported
                // as a locked file or another failure.
                if (result ==0)
                {
                    MessageBox.Show("保存成功", "提示");
                    isSaveSuccess = true;
                }

                else if (result == -2)
                {
                    MessageBox.Show("文档无修改", "提示");
                }
                else
                
                {
                    MessageBox.Show("文档占用或其他，保存失败！", "提示");
                }
            }
        }

        private void WindowBase_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int result = AxWebPDFCtrl1.Pdf_Verify();

            // An unsealed document is warned about first, before the save state is checked;
            // answering No cancels the close.
            if (result == -3)
            {
                MessageBoxResult mResult = MessageBox.Show("文档还没有签章，确定关闭吗？", "提示",MessageBoxButton.YesNo,MessageBoxImage.Question);
                if (mResult == MessageBoxResult.No)
                {
                    e.Cancel = true;
                }

            }
            else if (!isSaveSuccess)
            {
                MessageBoxResult mResult = MessageBox.Show("文档还没有保存，确定关闭吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (mResult == MessageBoxResult.No)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // Reached only when a seal exists and a save succeeded. A Yes answer in either
                // branch above closes without setting a dialog result.
                DialogResult = true;
            }

          
        }
    }
}
