using Motor.Communal;
using Motor.Controls;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.FileMake
{
    /// <summary>
    /// SXCASeal.xaml 的交互逻辑
    /// </summary>
    public partial class SXCASeal : WindowBase
    {
        /// <summary>
        /// pdfPath is loaded into the seal control straight away. If the document holds no seal on
        /// close, a sealed PDF saved earlier (GetSignBidFilePdfPath) is deleted; the file at pdfPath stays.
        /// </summary>
        public SXCASeal(string pdfPath)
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
                // Login must come before the toolbar and load calls on axHWPostil. Any failure in
                // this block is logged and reported, and the window stays open empty.
                axHWPostil.Login("aip", 1, 32767, "", "");
                //隐藏工具栏
                axHWPostil.HideBarItems(0x20000000, 1, 0, 1, 1, 0x40000000);
                axHWPostil.HideBarItems(0x20000000, 2, 0, 2, 2, 0);
                axHWPostil.HideBarItems(0x20000000, 4, 0, 0x4000, 4, 0);
                axHWPostil.LoadFile(this.signPath);
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("加载失败：" + ex.Message, "提示");
            }
        }

        private bool isSaveSuccess = false;

        Communal.FilePathManager filePathManager = new Communal.FilePathManager();

        /// <summary>
        /// 保存入库返回路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            //判断文档是否有签章
            int signCount = axHWPostil.GetNoteNum(0xFB);
            // Saving is refused while the document has no note of the type counted by
            // GetNoteNum(0xFB).
            if (signCount <= 0)
            {
                MessageBox.Show("文档无签章", "提示");
                return;
            }

            string bidFilePath = filePathManager.GetSignBidFilePdfPath(CommonAttributes.parmaterModel);
            // A nonzero return from SaveTo is treated as success. Only then does the window close.
            int flag = axHWPostil.SaveTo(bidFilePath, "pdf", 0);
            if (flag != 0)
            {
                MessageBox.Show("保存成功", "提示");
                isSaveSuccess = true;
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败", "提示");
                isSaveSuccess = false;
            }
        }

        private void WindowBase_Closing(object sender, CancelEventArgs e)
        {
        }

        private void WindowBase_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        /// <summary>
        /// The check runs only while the control still exists, because reading a disposed ActiveX
        /// control would throw.
        /// </summary>
        private void WindowBase_Closed(object sender, EventArgs e)
        {
            if (!this.axHWPostil.IsDisposed)
            {
                int hasSignatureFlag = this.axHWPostil.GetNoteNum(0xFB);
                // With no seal, a previously exported sealed PDF is removed; the working bid PDF
                // stays. With a seal, the tender file state is set to 3.
                if (hasSignatureFlag == 0)
                {
                    //文档没有签章，如果之前有导出pdf的话，则清除已有的文档
                    string signBidFilePdfPath = filePathManager.GetSignBidFilePdfPath(CommonAttributes.parmaterModel);
                    if (File.Exists(signBidFilePdfPath))
                    {
                        File.Delete(signBidFilePdfPath);
                    }
                }
                else
                {
                    CommonAttributes.TenderFileState = 3;
                }

                //清理文档对象
                this.axHWPostil.CloseDoc(1);
            }
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
