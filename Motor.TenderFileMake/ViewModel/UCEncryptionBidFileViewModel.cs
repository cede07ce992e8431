/*
 * Drives the bid encryption dialog, which offers only CA encryption. On the encrypt command it
 * checks that a CA certificate is available and requires the sealed bid PDF at the FilePathManager
 * path. It then hashes that file with MD5, encrypts it with the certificate serial number, and
 * reports the hash, serial, external IP and MAC address to the server. The tender file state is
 * set to 5 and the dialog closed only when that report succeeds. The drop-down list fills itself
 * with the single CA entry when read, and Initialize relies on this when it picks the default.
 */
using Motor.Communal;
using Motor.Controls;
using Motor.Model;
using Motor.Services;
using Motor.TenderFileMake.FileMake;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Motor.TenderFileMake.ViewModel
{
    /// <summary>
    /// 标书加密
    /// </summary>
    public class UCEncryptionBidFileViewModel : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Supplies the sealed PDF path for the current parameter model, the same path the sealing
        /// window saves to.
        /// </summary>
        FilePathManager filePathManager = new FilePathManager();
        /// <summary>
        /// 标书制作服务连接
        /// </summary>
        GpWsBidFileMakeQueryBO gpWsBidFileMakeQueryBO = new Services.GpWsBidFileMakeQueryBO();
        /// <summary>
        /// 文件服务器连接
        /// </summary>
        UploadFile uploadFile = new Services.UploadFile();

        /// <summary>
        /// 加密方式
        /// </summary>
        public System.Windows.RelayCommand<object> EncryptionBidFileCommand { get; private set; }

        /// <summary>
        /// 关闭
        /// </summary>
        public System.Windows.RelayCommand<object> CloseWindowCommand { get; private set; }

        /// <summary>
        /// 窗体加载命令
        /// </summary>
        public System.Windows.RelayCommand InitializeCommand { get; private set; }

        /// <summary>
        /// 选择加密方式
        /// </summary>
        public System.Windows.RelayCommand ComBoxSelectionChangedCommand { get; private set; }

        /// <summary>
        /// Label text shown for the password box; ComBoxSelectionChanged switches it.
        /// </summary>
        private string _TextBlockContent;
        /// <summary>
        /// 密码提示
        /// </summary>
        public string TextBlockContent
        {
            get
            {
                return _TextBlockContent;
            }
            set
            {
                _TextBlockContent = value;
                this.OnPropertyChanged("TextBlockContent");
            }
        }

        private ObservableCollection<DictionaryModel> _encryptionTypeList;

        /// <summary>
        /// 加密方式源数据
        /// </summary>
        public ObservableCollection<DictionaryModel> encryptionTypeList
        {
            // A null or empty list is refilled with the single "-1" CA entry on read, so the bound
            // list is never empty.
            get
            {
                //加密方式下拉
                if (_encryptionTypeList == null || _encryptionTypeList.Count == 0)
                {
                    _encryptionTypeList = new ObservableCollection<DictionaryModel>();
                    _encryptionTypeList.Add(new DictionaryModel() { Key = "-1", KeyValue = "CA加密" });
                }
                return _encryptionTypeList;

            }
            set
            {
                _encryptionTypeList = value;
                OnPropertyChanged("encryptionTypeList");
            }
        }

        /// <summary>
        /// The selected method; both the encrypt command and the selection handler branch on its
        /// Key.
        /// </summary>
        private DictionaryModel _encryptionType;
        /// <summary>
        /// 加密方式
        /// </summary>
        public DictionaryModel encryptionType
        {
            get
            {
                return _encryptionType;
            }
            set
            {
                _encryptionType = value;
                OnPropertyChanged("encryptionType");
            }
        }

        /// <summary>
        /// 加密密码
        /// </summary>
        public string _encryptionPassWord;

        public string encryptionPassWord
        {
            get { return _encryptionPassWord; }
            set { _encryptionPassWord = value; OnPropertyChanged("encryptionPassWord"); }
        }

        /// <summary>
        /// All four commands are created once here; the encrypt and close commands take the window
        /// as their parameter.
        /// </summary>
        public UCEncryptionBidFileViewModel()
        {
            EncryptionBidFileCommand = new System.Windows.RelayCommand<object>(EncryptionBidFile);
            CloseWindowCommand = new System.Windows.RelayCommand<object>(CloseWindow);
            InitializeCommand = new System.Windows.RelayCommand(Initialize);
            ComBoxSelectionChangedCommand = new System.Windows.RelayCommand(ComBoxSelectionChanged);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Initialize()
        {
            // Assigning an empty collection and then reading the property makes the getter refill
            // it with the CA entry, so First finds key "-1".
            encryptionTypeList = new ObservableCollection<DictionaryModel>();
            encryptionType = encryptionTypeList.Where(o => o.Key == "-1").First();//默认CA加密
            TextBlockContent = "加密密码";
        }


        private void EncryptionBidFile(object obj)
        {
            try
            {
                // The command parameter is taken as the UCEncryptionBidFile window and is used
                // only to close it after success.
                var ucEncryptionBidFile = obj as UCEncryptionBidFile;
                bool isSuccess = false;//加密成功状态
                bool isEncrypted = false;//加密状态
                string hashValue = "";
                // Only the CA key "-1" is handled; any other key leaves isSuccess false and the window
                // open without a message.
                switch (encryptionType.Key)
                {
                    case "-1"://CA
                        bool isInserted = false;
                        // The certificate list call returns JSON; any "code" other than "0" counts
                        // as no CA inserted and stops here.
                        String certList = SxCaService.vctkGetCertLists("1");
                        JObject certListJson = JObject.Parse(certList);
                        if (certListJson["code"].ToString().Trim() != "0")
                        {
                            MessageBox.Show("请插入CA！", "提示");
                            return;
                        }
                        isInserted = true;

                        if (isInserted)
                        {
                            // The sealed PDF must already exist at the FilePathManager path;
                            // otherwise the user is told to seal first.
                            if (filePathManager.ExistSignBidFilePdfPath(CommonAttributes.parmaterModel))
                            {
                                string path = filePathManager.GetSignBidFilePdfPath(CommonAttributes.parmaterModel);
                                // The MD5 is taken before the encryption call, so it reflects the
                                // file as it stood after sealing.
                                hashValue =Encryption.GetMD5HashFromFile(path);
                                string cert = SxCaService.vctkGetCertInfo("EC", "", "", "", "", "1", "0");
                                JObject jsonObj = JObject.Parse(cert);
                                // The "data" field holds a nested JSON string, so it is parsed
                                // again to read strCertSN.
                                JObject jsonData = JObject.Parse(jsonObj["data"].ToString());
                                isEncrypted = Encryption.EncryptionFileBySXCA(path,
                                    jsonData["strCertSN"].ToString());
                                if (isEncrypted)
                                {
                                    string macAddress = SystemInfo.getMacAddr_Local();
                                    string IP = SystemInfo.GetExtranetIp();
                                    // The same certificate serial used for encryption is sent
                                    // along with the hash, the external IP and the MAC address.
                                    bool success = gpWsBidFileMakeQueryBO.SetEncryptionMethod(CommonAttributes.userLogin.token,
                                        CommonAttributes.parmaterModel.gbaId.Value, 5, hashValue, "", jsonData["strCertSN"].ToString(),IP, macAddress);
                                    if (success)
                                    {
                                        // State 5 is set only after the server accepts the report;
                                        // a local encryption that the server rejects leaves the
                                        // state unchanged.
                                        CommonAttributes.TenderFileState = 5;
                                        isSuccess = true;
                                        MessageBox.Show("加密成功！", "提示");
                                    }
                                    else
                                    {
                                        MessageBox.Show("加密失败", "提示");
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("加密失败！", "提示");
                                }
                            }
                            else
                            {
                                MessageBox.Show("请先盖章！", "提示");
                            }
                        }

                        break;
                    default:
                        break;
                }
                // The dialog stays open after any failure so the user can try again.
                if (isSuccess)
                {
                    ucEncryptionBidFile.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from parsing the CA responses, is shown and logged.
                MessageBox.Show("加密失败：" + ex.Message, "提示");
                HandleException.GetInstance().WriteError(ex);
            }

        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="obj"></param>
        private void CloseWindow(object obj)
        {
            try
            {
                //用来处理函数间传值的窗口。
                WindowBase windowBase = obj as WindowBase;
                // Errors while closing are only logged; no message is shown.
                windowBase.Close();
            }
            catch (Exception ex)
            {

                HandleException.GetInstance().WriteError(ex);
            }
        }

        private void ComBoxSelectionChanged()
        {
            try
            {
                // Key "1" shows the CAKey label, and every other key, including the default "-1",
                // shows the plain password label.
                if (encryptionType.Key == "1")
                {
                    TextBlockContent = "CAKey密码";
                }
                else
                {
                    TextBlockContent = "加密密码";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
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
