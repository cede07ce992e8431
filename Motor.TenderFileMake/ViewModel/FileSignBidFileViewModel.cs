/*
 * Signs a bid PDF with a CA certificate for the current tender and reports the signature to the
 * server. FileSignCommand receives the signing window as its parameter, reads the PIN from it,
 * then moves the CA check, signing and upload onto a thread-pool worker. Message boxes and the
 * window close are marshalled back through the application dispatcher. The shared CommonAttributes
 * supply the path model, login token and gbaId, and a successful upload sets
 * CommonAttributes.TenderFileState to 3. CloseWindowCommand closes the window passed in.
 */
using Motor.Communal;
using Motor.Controls;
using Motor.Services;
using Motor.TenderFileMake.FileMake;
using Newtonsoft.Json.Linq;
using System;
using System.Threading;
using System.Windows;

namespace Motor.TenderFileMake.ViewModel
{
    /// <summary>
    /// 文件签名ViewModel
    /// </summary>
    public class FileSignBidFileViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        private UploadFile uploadFile = new UploadFile();
        private FilePathManager filePathManager = new FilePathManager();
        private GpWsBidFileMakeQueryBO gpWsBidFileMakeQueryBO = new GpWsBidFileMakeQueryBO();
        public FileSignBidFileViewModel()
        {
            // Both commands take the window as their parameter: FileSign expects a
            // UCFileSignBidFile and CloseWindow a WindowBase.
            this.FileSignCommand = new RelayCommand<object>(this.FileSign);
            this.CloseWindowCommand = new RelayCommand<object>(this.CloseWindow);
        }


        public RelayCommand<object> FileSignCommand { get; private set; }

        public RelayCommand<object> CloseWindowCommand { get; private set; }

        private void FileSign(object obj)
        {
            UCFileSignBidFile ucFileSignBidFile = obj as UCFileSignBidFile;
            // The path is built from CommonAttributes.parmaterModel when the command runs, before
            // the worker starts.
            string bidFilePath = filePathManager.GetBidFilePdfPath(CommonAttributes.parmaterModel);
            // The PIN box belongs to the UI thread, so it is read before the work leaves it.
            string pin = ucFileSignBidFile.txtPinMa.Password;
            ThreadPool.QueueUserWorkItem(q =>
            {
                try
                {
                    #region CA验证
                    // A nonzero "code" in the returned JSON is treated as no CA being present, and
                    // the worker stops before any signing.
                    string certList = SxCaService.vctkGetCertLists("1");
                    JObject certListJson = JObject.Parse(certList);
                    if (certListJson["code"].ToString().Trim() != "0")
                    {
                        // Message boxes go through the dispatcher because this code runs on a
                        // thread-pool thread, not the UI thread.
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            System.Windows.MessageBox.Show("请插入CA！", "提示");
                        }));
                        return;
                    }
                    #endregion

                    // Backslashes become forward slashes, so C:\bid\a.pdf becomes C:/bid/a.pdf,
                    // and the same path is passed as both the source and the target of the
                    // attached signature.
                    bidFilePath = bidFilePath.Replace("\\", "/");
                    string signatureResult = SxCaService.vctkAttachSignForFile(bidFilePath, bidFilePath, "", pin);
                    JObject joSignatureResult = JObject.Parse(signatureResult);
                    // If the result has no "data" field, the indexer gives null, ToString throws
                    // and the catch block reports the failure.
                    string signatureStr = joSignatureResult["data"].ToString();
                    if (signatureStr != null && signatureStr != "")
                    {
                        string CASn = "";
                        // The certificate list's "data" is split on commas, and any segment
                        // containing "sn" supplies the serial, with the last such segment winning.
                        // For example, "sn":"ABC" loses its quotes to become sn:ABC and yields
                        // ABC.
                        var certInfos = certListJson["data"].ToString().Split(',');
                        foreach (var item in certInfos)
                        {
                            if (item.IndexOf("sn") != -1)
                            {
                                var unquotedItem = item.Replace("\"", "");
                                var keyAndValue = unquotedItem.Split(':');
                                CASn = keyAndValue[1];
                            }
                        }
                        //签名成功
                        bool state = this.gpWsBidFileMakeQueryBO.SetFileSign(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value, signatureStr, "", CASn);
                        // Only a true result marks the tender state as 3 and closes the window;
                        // false leaves the window open for another attempt.
                        if (state == true)
                        {
                            CommonAttributes.TenderFileState = 3;
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                System.Windows.MessageBox.Show("签名成功！", "提示");
                                ucFileSignBidFile.Close();
                            }));
                        }
                        else
                        {
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                System.Windows.MessageBox.Show("签名失败！", "提示");
                            }));
                        }
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            System.Windows.MessageBox.Show("签名失败！", "提示");
                        }));
                    }
                }
                catch (Exception ex)
                {
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        System.Windows.MessageBox.Show("签名失败：" + ex.Message, "提示");
                        // Logging runs inside the dispatcher call, so it happens after the message
                        // box is dismissed.
                        HandleException.GetInstance().WriteError(ex);
                    }));
                }
            });
        }


        private void CloseWindow(object obj)
        {
            try
            {
                // A parameter that is not a WindowBase gives null, so Close throws and the error
                // is only logged.
                WindowBase ucFileSignBidFile = obj as WindowBase;
                ucFileSignBidFile.Close();
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
            }
        }



        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected internal virtual void OnPropertyChanged(string propertyname)
        {
            // The event is raised only when a handler is attached, and the name is passed through
            // unchanged.
            if (PropertyChanged != null)
            {
                //引发事件
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
