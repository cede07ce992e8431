/*
 * A dialog that seals a PDF in a document control and saves it to the first or second signed-bid
 * path. Loading logs in to the control, hides several toolbar items and opens the file. Saving is
 * refused while the control reports no seals. On a successful save the window closes. The closing
 * handler closes the control's document if the control is still live. It then sets the dialog
 * result to true.
 */
using Motor.Communal;
using Motor.Controls;
using System;
using System.Windows;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    /// <summary>
    /// SXCASeal.xaml 的交互逻辑
    /// </summary>
    public partial class SXCASeal : WindowBase
    {
        private string signPath = "";
        private bool isSaveSuccess = false;
        private FilePathManager filePathManager = new FilePathManager();
        private int bidFileType;
        public SXCASeal(string pdfPath, int _bidFileType)
        {
            
            InitializeComponent();
            bidFileType = _bidFileType;
            signPath = pdfPath;
            LoadSignPdf();
        }

        //加载本地pdf
        private void LoadSignPdf()
        {
            try
            {
                // Login runs before the toolbar calls and LoadFile, so the file is opened in a
                // control that has already been set up.
                axHWPostil.Login("aip", 1, 32767, "", "");
                //隐藏工具条
                axHWPostil.HideBarItems(536870912, 1, 0, 1, 1, 1073741824);
                axHWPostil.HideBarItems(536870912, 2, 0, 2, 2, 0);
                axHWPostil.HideBarItems(536870912, 4, 0, 0x4000, 4, 0);
                axHWPostil.LoadFile(signPath);
                
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("加载失败：" + ex.Message, "提示");
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            //判断是否盖章
            int NoteCountpage = axHWPostil.GetNoteNum(251);
            // A count of zero or less is treated as unsealed, and nothing is saved.
            if (NoteCountpage <= 0)
            {
                MessageBox.Show("文档无签章", "提示");
            }
            else
            {
                String path = "";
                // As in the other seal dialogs, 1 selects the first signed-bid path and 2 the
                // second; other values keep path as it was initialised.
                switch (bidFileType)
                {
                    case 1:
                        path = filePathManager.GetFirstSignBidFilePdfPath(CommonAttributes.parmaterModel);
                        break;
                    case 2:
                        path = filePathManager.GetSecondSignBidFilePdfPath(CommonAttributes.parmaterModel);
                        break;
                }
                int retSaveTo = axHWPostil.SaveTo(path, "pdf", 0);
                // Here any nonzero return is taken as success, and 0 as failure.
                if (retSaveTo != 0)
                {
                    MessageBox.Show("保存成功", "提示");
                    isSaveSuccess = true;
                    // Closing here goes through WindowBase_Closing, which closes the document and
                    // sets the dialog result.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("保存失败", "提示");
                    isSaveSuccess = false;
                }
            }

        }

        private void WindowBase_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The document is closed only while the control is still live.
            if (!axHWPostil.IsDisposed)
            {
                int iCount = axHWPostil.GetNoteNum(251);
                axHWPostil.CloseDoc(1);
            }
            // This is set on every close, whatever isSaveSuccess holds.
            DialogResult = true;

        }

        private void WindowBase_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        private void WindowBase_Closed(object sender, EventArgs e)
        {

        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
