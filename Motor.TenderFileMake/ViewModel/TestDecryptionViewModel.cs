/*
 * Lets the user enter a decryption password, asks the server to test-decrypt the current bid file
 * into a local PDF, and on success opens that PDF in the confirmation window. The command handler
 * picks a key type from the chosen method and builds a temporary .pdf path. It then judges success
 * by both the service's flag and the downloaded file's length. Success clears the inputs, closes
 * the window passed as the command parameter and shows the PDF modally; failure clears only the
 * password.
 */
using Motor.Communal;
using Motor.Services;
using Motor.TenderFileMake.FileMake;
using System;
using System.Windows;

namespace Motor.TenderFileMake.ViewModel
{
    public class TestDecryptionViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The chosen decryption method, set to "CA证书" in the constructor and again after a
        /// successful decryption.
        /// </summary>
        private string _DecryptionMethod;
        /// <summary>
        /// The entered password; an empty value stops the command before any server call.
        /// </summary>
        private string _DecryptionMethodPassword;
        public System.Windows.RelayCommand<object> HostSaveDecryptCommand { get; private set; }

        /// <summary>
        /// Service used to test-decrypt and download the PDF.
        /// </summary>
        UploadFile uploadFile = new UploadFile();

        public TestDecryptionViewModel()
        {
            HostSaveDecryptCommand = new System.Windows.RelayCommand<object>(ExetueHostSaveDecrypt);
            DecryptionMethod = "CA证书";
        }

        public string DecryptionMethod
        {
            get
            {
                return _DecryptionMethod;
            }
            set
            {
                _DecryptionMethod = value;
                OnPropertyChanged("DecryptionMethod");
            }
        }


        public string DecryptionMethodPassword
        {
            get
            {
                return _DecryptionMethodPassword;
            }
            set
            {
                _DecryptionMethodPassword = value;
                OnPropertyChanged("DecryptionMethodPassword");
            }
        }

        /// <summary>
        /// 测试解密并打开确认投标
        /// </summary>
        /// <param name="obj"></param>
        private void ExetueHostSaveDecrypt(object obj)
        {
            // Key type sent to the service: 1 by default, and 3 when the method is "CA证书".
            short keyType = 1;
            if (string.IsNullOrEmpty(DecryptionMethodPassword))
            {
                MessageBox.Show("请输入解密密码!", "解密", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            else
            {
                if (DecryptionMethod == "CA证书")
                {
                    if (string.IsNullOrEmpty(DecryptionMethodPassword))
                    {
                        MessageBox.Show("请输入解密密码!", "解密", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    keyType = 3;

                }

                try
                {
                    // Without a token or a parameter model, nothing is sent and no message is
                    // shown.
                    if (!string.IsNullOrEmpty(CommonAttributes.userLogin.token) && CommonAttributes.parmaterModel != null)
                    {
                        var tempFile = System.IO.Path.GetTempFileName();
                        // The PDF path is made by changing the extension of the temp file, so it
                        // differs from the temp file, which is removed.
                        System.IO.File.Delete(tempFile);
                        var path = System.IO.Path.ChangeExtension(tempFile, ".pdf");
                        // gbaId must have a value; otherwise .Value throws and the catch shows the
                        // error.
                        var flag = uploadFile.TestDecryptionAndDownLoad(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value, keyType, DecryptionMethodPassword, path);
                        // If no file exists at the path, reading Length throws and the catch shows
                        // that message; an empty file counts as a failure whatever the flag says.
                        System.IO.FileInfo fi = new System.IO.FileInfo(path);
                        if (fi.Length > 0)
                        {
                            if (flag)
                            {
                                this.DecryptionMethodPassword = "";
                                this.DecryptionMethod = "CA证书";
                                MessageBox.Show("解密成功!", "解密", MessageBoxButton.OK, MessageBoxImage.Question);
                                if (obj != null)
                                {
                                    // The command parameter is taken as the TestDecryption window,
                                    // which is closed before the confirmation window opens.
                                    var testDecryption = obj as TestDecryption;
                                    testDecryption.Close();
                                }
                                // ConfirmationTender deletes this PDF on close when it holds no
                                // seal.
                                var confirmationTender = new ConfirmationTender(path);
                                confirmationTender.ShowDialog();
                            }
                            else
                            {
                                MessageBox.Show("解密失败!", "解密", MessageBoxButton.OK, MessageBoxImage.Question);
                                this.DecryptionMethodPassword = "";
                            }
                        }
                        else
                        {
                            MessageBox.Show("解密失败!", "解密", MessageBoxButton.OK, MessageBoxImage.Question);
                            this.DecryptionMethodPassword = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    HandleException.GetInstance().WriteError(ex);
                    MessageBox.Show(ex.Message, "解密", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        #region INotifyPropertyChanged 成员

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached.
        /// </summary>
        protected internal virtual void OnPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
    }
}
