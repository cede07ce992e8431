/*
 * Signs the two double-envelope bid PDFs with a CA certificate and records the result. FileSign
 * receives the signing window as its command parameter and takes both PDF paths from the shared
 * CommonAttributes.parmaterModel. It checks that a certificate is present, signs the first file
 * and then the second with the PIN from the window, and sends both signature values and the
 * certificate serial to SetFileSign. On success it sets the shared
 * CommonAttributes.TenderFileState to 3 and closes the window. CloseWindow closes whichever
 * WindowBase it is given. The constructor creates both commands.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Motor.Communal;
using Motor.Controls;
using Motor.Services;
using Motor.TenderFileMake.DoubleEnvelopeFileMake;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel
{
    /// <summary>
    /// 文件签字
    /// </summary>
    public class FileSignBidFileViewModel : INotifyPropertyChanged
    {
        UploadFile uploadFile = new UploadFile();

        /// <summary>
        /// Supplies the first and second signed-PDF paths, both derived from the shared parameter
        /// model.
        /// </summary>
        FilePathManager filePathManager = new FilePathManager();

        /// <summary>
        /// Receives the two signature values and the certificate serial through SetFileSign.
        /// </summary>
        GpWsBidFileMakeQueryBO gpWsBidFileMakeQueryBO = new GpWsBidFileMakeQueryBO();

        #region 定义命令变量

        public RelayCommand<object> FileSignCommand { get; private set; }

        public RelayCommand<object> CloseWindowCommand { get; private set; }

        public FileSignBidFileViewModel()
        {
            this.FileSignCommand = new RelayCommand<object>(this.FileSign);
            this.CloseWindowCommand = new RelayCommand<object>(this.CloseWindow);
        }

        #endregion 定义命令变量

        #region 双信封打孔盖章签字法：

        /// <summary>
        /// Failures inside the try, including JSON parse errors and missing keys, end in a failure
        /// message and a log entry rather than an exception.
        /// </summary>
        private void FileSign(object obj)
        {
            UCFileSignBidFile ucFileSignBidFile = obj as UCFileSignBidFile;

            string bidFilePath = filePathManager.GetFirstSignBidFilePdfPath(CommonAttributes.parmaterModel);

            string otherBidFilePath = filePathManager.GetSecondSignBidFilePdfPath(CommonAttributes.parmaterModel);

            try
            {
                // The CA service answers with JSON. Signing continues only when its code field is
                // "0"; any other code tells the user to insert a CA.
                string certList = SxCaService.vctkGetCertLists("1");

                JObject certListJson = JObject.Parse(certList);

                if (certListJson["code"].ToString().Trim() != "0")
                {
                    MessageBox.Show("请插入CA！", "提示");

                    return;
                }
                else
                {
                    // Both paths are switched to forward slashes before signing, so C:\a\b.pdf
                    // becomes C:/a/b.pdf.
                    bidFilePath = bidFilePath.Replace('\\', '/');

                    otherBidFilePath = otherBidFilePath.Replace('\\', '/');

                    string signRes1 = "";

                    string signRes2 = "";

                    // The PIN box belongs to the UI thread, so it is read here, not in the tasks.
                    string pin = ucFileSignBidFile.txtPinMa.Password;

                    // Each file is signed in place, because the same path is passed as both input
                    // and output.
                    Task task1 = new Task(() => { signRes1 = SxCaService.vctkAttachSignForFile(bidFilePath, bidFilePath, "", pin); });

                    Task task2 = new Task(() => { signRes2 = SxCaService.vctkAttachSignForFile(otherBidFilePath, otherBidFilePath, "", pin); });

                    // Each task is waited on before the next one starts. The files are therefore
                    // signed one after the other, and the calling thread blocks until both are
                    // done.
                    task1.Start();
                    task1.Wait();
                    task2.Start();
                    task2.Wait();

                    // The data field of each reply holds that file's signature value. If either
                    // value is empty, nothing is sent and signing is reported as failed.
                    JObject firstSignJson = JObject.Parse(signRes1);

                    string signMessage1 = firstSignJson["data"].ToString();


                    JObject secondSignJson = JObject.Parse(signRes2);

                    string signMessage2 = secondSignJson["data"].ToString();
                    /// 调用CA插件 写入签章数据
                    if (signMessage1 != null && signMessage1 != "" && signMessage2 != null && signMessage2 != "")
                    {
                        // sn stays empty if no segment of the certificate data contains "sn".
                        string sn = "";

                        string caSn = certListJson["data"].ToString();

                        string[] caArr = caSn.Split(',');

                        // Splits the certificate data text on commas to find the serial. For a
                        // segment "sn":"12AB", removing the quotes gives sn:12AB, and the part
                        // after the first colon, 12AB, is kept. A later matching segment
                        // overwrites an earlier one.
                        foreach (string item in caArr)
                        {
                            if (item.IndexOf("sn") != -1)
                            {
                                string caStr = item.Replace("\"", "");

                                string[] str = caStr.Split(':');

                                sn = str[1];
                            }
                        }

                        // Sends the login token, the bid id, both signatures and the serial.
                        // gbaId.Value throws if the id is unset, and the catch then reports a
                        // signing failure.
                        bool fileSign = gpWsBidFileMakeQueryBO.SetFileSign(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value, signMessage1, signMessage2,sn);

                        if (fileSign)
                        {
                            // The shared tender file state changes only after the service accepts
                            // the signatures. The signing window is then closed.
                            CommonAttributes.TenderFileState = 3;

                            MessageBox.Show("签名成功！", "提示");
                            ucFileSignBidFile.Close();
                        }
                        else
                        {
                            MessageBox.Show("签名失败！", "提示");
                        }

                    }
                    else
                    {
                        MessageBox.Show("签名失败！", "提示");
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("签名失败：" + ex.Message, "提示");
                System.HandleException.GetInstance().WriteError(ex);

            }
        }

        #endregion 双信封打孔盖章签字法：

        #region 关闭当前窗口

        /// <summary>
        /// Closes the WindowBase passed as the parameter. Any exception is only logged; the user
        /// sees no message.
        /// </summary>
        private void CloseWindow(object obj)
        {
            try
            {
                WindowBase windowBase = obj as WindowBase;
                windowBase.Close();
            }
            catch (System.Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
            }

        }

        #endregion 关闭当前窗口

        #region 属性改变事件

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached.
        /// </summary>
        internal protected virtual void OnPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion 属性改变事件
    }
}
