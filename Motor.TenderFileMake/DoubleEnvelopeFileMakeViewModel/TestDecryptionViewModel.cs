/*
 * Test-decrypts the uploaded bid file and, if that works, shows the decrypted PDF for
 * confirmation. The view binds DecryptionMethod and DecryptionMethodPassword.
 * HostSaveDecryptCommand runs ExetueHostSaveDecrypt with the window passed as its parameter. The
 * method picks a password type from the method name, asks the upload service to decrypt the file
 * and download it into a temporary PDF, and counts it a success only when the service result is
 * true and the file is not empty. On success it clears the inputs, closes the window and opens
 * ConfirmationTender on that file.
 */
using Motor.Communal;
using Motor.Services;
using Motor.TenderFileMake.DoubleEnvelopeFileMake;
using System;
using System.IO;
using System.Windows;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel
{
    public class TestDecryptionViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        UploadFile uploadFile = new UploadFile();

        #region 实例化
        public RelayCommand<object> HostSaveDecryptCommand { get; private set; }
        #endregion

        #region ctor+方法
        public TestDecryptionViewModel()
        {
            HostSaveDecryptCommand = new RelayCommand<object>((obj) => ExetueHostSaveDecrypt(obj));
            // CA证书 is the default method, and it makes the decrypt call use password type 3.
            DecryptionMethod = "CA证书";
        }
        #endregion

        #region 属性
        /// <summary>
        /// 解密方式
        /// </summary>
        private string _DecryptionMethod;
        /// <summary>
        /// 解密方式
        /// </summary>
        public string DecryptionMethod
        {
            get { return _DecryptionMethod; }
            set { _DecryptionMethod = value; this.OnPropertyChanged("DecryptionMethod"); }
        }
        /// <summary>
        /// 解密密码
        /// </summary>
        private string _DecryptionMethodPassword;
        /// <summary>
        /// 解密密码
        /// </summary>
        public string DecryptionMethodPassword
        {
            get { return _DecryptionMethodPassword; }
            set { _DecryptionMethodPassword = value; this.OnPropertyChanged("DecryptionMethodPassword"); }
        }
        #endregion

        #region 方法区
        private void ExetueHostSaveDecrypt(object obj)
        {
            // Password type 1 is used unless the method is CA证书, which switches it to 3. The type
            // is passed to the service together with the password.
            short PassType = 1;
            // An empty password stops here, before any service call.
            if (string.IsNullOrEmpty(DecryptionMethodPassword))
            {
                MessageBox.Show("请输入解密密码!", "解密", MessageBoxButton.OK, MessageBoxImage.Exclamation); return;
            }
            #region CA证书解密
            if (DecryptionMethod == "CA证书")
            {
                if (string.IsNullOrEmpty(DecryptionMethodPassword))
                {
                    MessageBox.Show("请输入解密密码!", "解密", MessageBoxButton.OK, MessageBoxImage.Exclamation); return;
                }
                try
                {
                    PassType = 3;
                }
                catch (Exception err)
                {
                    HandleException.GetInstance().WriteError(err);
                    MessageBox.Show(err.Message, "解密", MessageBoxButton.OK, MessageBoxImage.Exclamation); return;
                }
            }
            #endregion

            #region 密码解密
            try
            {
                // Without a login token or a parameter model, nothing is attempted and no message
                // is shown.
                if (!string.IsNullOrEmpty(CommonAttributes.userLogin.token) && CommonAttributes.parmaterModel != null)
                {
                    // The decrypted file is downloaded to a new temp path with the .pdf extension,
                    // which is later opened for confirmation; the empty temp file is removed.
                    String strTempFile = Path.GetTempFileName();
                    File.Delete(strTempFile);
                    String strTempFileName = Path.ChangeExtension(strTempFile, ".pdf");
                    // result is the service's own verdict. The file check below also requires that
                    // something was actually written to the file.
                    bool result = uploadFile.TestDecryptionAndDownLoad(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value, PassType, DecryptionMethodPassword, strTempFileName);//解密并下载方法

                    // FileInfo.Length throws FileNotFoundException if no file exists at that path,
                    // and the catch below then shows the exception message.
                    FileInfo fileInfo = new FileInfo(strTempFileName);
                    var doc = fileInfo.Length;
                    if (doc > 0)
                    {
                        if (result)
                        {
                            // Resetting the inputs puts the bound fields back to the default
                            // method with an empty password.
                            DecryptionMethodPassword = "";
                            DecryptionMethod = "CA证书";
                            MessageBox.Show("解密成功!", "解密", MessageBoxButton.OK, MessageBoxImage.Question);
                            if (obj != null)
                            {
                                // The window to close arrives as the command parameter. It is
                                // closed before the modal confirmation window opens on the
                                // decrypted PDF.
                                TestDecryption closewindow = obj as TestDecryption;
                                closewindow.Close();
                            }
                            ConfirmationTender confimationwindow = new ConfirmationTender(strTempFileName);
                            confimationwindow.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("解密失败!", "解密", MessageBoxButton.OK, MessageBoxImage.Question);
                            // Both failure paths clear the password and leave the window open for
                            // another try.
                            DecryptionMethodPassword = "";
                        }
                    }
                    else
                    {
                        MessageBox.Show("解密失败!", "解密", MessageBoxButton.OK, MessageBoxImage.Question);
                        DecryptionMethodPassword = "";
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception is logged and its message shown with an error icon.
                HandleException.GetInstance().WriteError(err);
                MessageBox.Show(err.Message, "解密", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            #endregion

        }
        #endregion






        #region INotifyPropertyChanged 成员
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 属性通知
        /// </summary>
        /// <param name="propertyname">属性名称</param>
        protected internal virtual void OnPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion

    }
}
