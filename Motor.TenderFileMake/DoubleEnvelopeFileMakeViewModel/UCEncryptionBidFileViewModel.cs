/*
 * Encrypts the first and second signed bid PDFs with the certificate on an inserted CA key, then
 * records the encryption with the server. InitializeCommand selects the only encryption type and
 * sets the password label. ComBoxSelectionChangedCommand changes the password label when the type
 * changes. EncryptionBidFileCommand takes the hosting UCEncryptionBidFile as its parameter. It
 * checks that a CA key is present and that both signed PDFs exist, hashes each file and encrypts
 * it with the certificate serial, then reports the hashes, the serial, the IP and the MAC address.
 * On success it sets CommonAttributes.TenderFileState to 5 and closes the control.
 */
using Motor.Communal;
using Motor.Controls;
using Motor.Model;
using Motor.Services;
using Motor.TenderFileMake.DoubleEnvelopeFileMake;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel
{
    public class UCEncryptionBidFileViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        #region 实例化
        /// <summary>
        ///加密响应文件Command
        /// </summary>
        public RelayCommand<object> EncryptionBidFileCommand { get; private set; }
        /// <summary>
        /// 关闭页面Command
        /// </summary>
        public RelayCommand<object> CloseWindowCommand { get; private set; }
        /// <summary>
        /// 初始化Command
        /// </summary>
        public RelayCommand InitializeCommand { get; private set; }
        /// <summary>
        /// 切换加密方式Command
        /// </summary>
        public RelayCommand ComBoxSelectionChangedCommand { get; private set; }
        #endregion

        #region 全局变量
        FilePathManager filePathManager = new FilePathManager();
        GpWsBidFileMakeQueryBO gpWsBidFileMakeQueryBO = new GpWsBidFileMakeQueryBO();
        UploadFile uploadFile = new UploadFile();
        #endregion
        #region 构造
        public UCEncryptionBidFileViewModel()
        {
            EncryptionBidFileCommand = new RelayCommand<object>((obj) => EncryptionBidFile(obj));

            CloseWindowCommand = new RelayCommand<object>((obj) => CloseWindow(obj));

            this.InitializeCommand = new RelayCommand(Initialize);

            ComBoxSelectionChangedCommand = new RelayCommand(ComBoxSelectionChanged);
        }
        #endregion

        #region 属性
        /// <summary>
        /// Holds the text of the label next to the password box, not the password itself.
        /// Initialize and ComBoxSelectionChanged set it.
        /// </summary>
        string _TextBlockContent;
        /// <summary>
        /// 加密密码
        /// </summary>
        public string TextBlockContent
        {
            get
            {
                return _TextBlockContent;
            }
            set
            {
                this._TextBlockContent = value;
                OnPropertyChanged("TextBlockContent");
            }
        }

        ObservableCollection<Model.DictionaryModel> _encryptionTypeList;
        /// <summary>
        /// 加密类型List
        /// </summary>
        public ObservableCollection<Model.DictionaryModel> encryptionTypeList
        {
            get
            {
                // A null or empty list is refilled with the single CA加密 entry keyed "-1", so any
                // read sees at least that entry.
                if (_encryptionTypeList == null || _encryptionTypeList.Count == 0)
                {
                    _encryptionTypeList = new ObservableCollection<Model.DictionaryModel>();
                    _encryptionTypeList.Add(new Model.DictionaryModel() { Key = "-1", KeyValue = "CA加密" });
                }
                return _encryptionTypeList;
            }
            set
            {
                this._encryptionTypeList = value;
                OnPropertyChanged("encryptionTypeList");
            }
        }

        Model.DictionaryModel _encryptionType;
        /// <summary>
        /// 加密类型
        /// </summary>
        public Model.DictionaryModel encryptionType
        {

            get
            {
                return _encryptionType;
            }
            set
            {
                this._encryptionType = value;
                OnPropertyChanged("encryptionType");
            }
        }

        public string _encryptionPassWord;
        /// <summary>
        /// 密码
        /// </summary>
        public string encryptionPassWord
        {
            get
            {
                return _encryptionPassWord;
            }
            set
            {
                this._encryptionPassWord = value;
                OnPropertyChanged("encryptionPassWord");
            }
        }

        #endregion

        #region 方法区
        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialize()
        {
            // The getter refills this empty collection on the next read, so the lookup finds the
            // "-1" entry and First does not throw.
            encryptionTypeList = new ObservableCollection<Model.DictionaryModel>();
            encryptionType = encryptionTypeList.Where(o => o.Key == "-1").First();
            TextBlockContent = "加密密码";
        }

        /// <summary>
        /// 加密响应文件
        /// </summary>
        /// <param name="obj"></param>
        private void EncryptionBidFile(object obj)
        {
            try
            {
                UCEncryptionBidFile ucEncryptionBidFile = obj as UCEncryptionBidFile;
                bool isSuccess = false;
                bool isFirstEncrypted = false;
                bool isSecondEncrypted = false;
                string firstPdfPath;
                #region 加密单信封
                string firstMd5 = "";
                string secondMd5 = "";
                String secondPdfPath;
                // Only key "-1" is handled. Any other key skips encryption, isSuccess stays false
                // and the control stays open. A null encryptionType throws and ends in the catch.
                switch (encryptionType.Key)
                {
                    case "-1":
                        bool isInserted = false;
                        // The CA service answers in JSON. A code other than "0" means no usable CA
                        // key, and the method stops with a prompt to insert one.
                        string certList = SxCaService.vctkGetCertLists("1");
                        Newtonsoft.Json.Linq.JObject certListJson = Newtonsoft.Json.Linq.JObject.Parse(certList);
                        if (certListJson["code"].ToString().Trim() != "0")
                        {
                            MessageBox.Show("请插入CA！", "提示");

                            return;
                        }
                        isInserted = true;
                        if (isInserted)
                        {
                            // Both signed PDFs must exist before either is encrypted. Otherwise
                            // the user is asked to apply the seal first.
                            if (filePathManager.ExistFirstSignBidFilePdfPath(CommonAttributes.parmaterModel) && filePathManager.ExistSecondSignBidFilePdfPath(CommonAttributes.parmaterModel))
                            {
                                string certInfo = SxCaService.vctkGetCertInfo("EC", "", "", "", "", "1", "0");
                                Newtonsoft.Json.Linq.JObject certInfoJson = Newtonsoft.Json.Linq.JObject.Parse(certInfo);
                                // The certificate details come as a JSON string inside data, so
                                // they are parsed a second time to read strCertSN. That serial is
                                // used for both encryptions and for the server record.
                                Newtonsoft.Json.Linq.JObject certData = Newtonsoft.Json.Linq.JObject.Parse(certInfoJson["data"].ToString());
                                firstPdfPath = filePathManager.GetFirstSignBidFilePdfPath(CommonAttributes.parmaterModel);
                                // Each file's MD5 is taken before its encryption call. Both
                                // encryptions run even if the first one fails, and success needs
                                // both of them.
                                firstMd5 = Encryption.GetMD5HashFromFile(firstPdfPath);
                                isFirstEncrypted = Encryption.EncryptionFileBySXCA(firstPdfPath, certData["strCertSN"].ToString());
                                secondPdfPath = filePathManager.GetSecondSignBidFilePdfPath(CommonAttributes.parmaterModel);
                                secondMd5 = Encryption.GetMD5HashFromFile(secondPdfPath);
                                isSecondEncrypted = Encryption.EncryptionFileBySXCA(secondPdfPath, certData["strCertSN"].ToString());
                                if (isFirstEncrypted && isSecondEncrypted)
                                {
                                    string macAddress = SystemInfo.getMacAddr_Local();
                                    string ip = SystemInfo.GetExtranetIp();
                                    // Method code 5 is sent together with both hashes, the
                                    // certificate serial, the external IP and the local MAC
                                    // address.
                                    bool success = gpWsBidFileMakeQueryBO.SetEncryptionMethod(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value, 5, firstMd5, secondMd5, certData["strCertSN"].ToString(), ip, macAddress);
                                    if (success)
                                    {
                                        // The shared state becomes 5, the same code that was sent
                                        // as the method, but only after the server accepts the
                                        // record.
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

                }
                #endregion
                // The as cast above gives null when the parameter is not a UCEncryptionBidFile.
                // The control is used only here, after success.
                if (isSuccess)
                {
                    ucEncryptionBidFile.Close();
                }
            }
            catch (Exception err)
            {
                // Any exception, including a missing JSON field, is shown with its message and
                // then logged.
                MessageBox.Show("加密失败：" + err.Message, "提示");
                HandleException.GetInstance().WriteError(err);
            }
        }

        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="obj"></param>
        private void CloseWindow(object obj)
        {
            try
            {
                // A null parameter, or one that is not a WindowBase, makes Close throw. That
                // exception is only logged and nothing is shown.
                WindowBase windowBase = obj as WindowBase;
                windowBase.Close();
            }
            catch (Exception err)
            {
                HandleException.GetInstance().WriteError(err);
            }
        }

        /// <summary>
        /// 切换加密方式
        /// </summary>
        private void ComBoxSelectionChanged()
        {
            try
            {
                // Key "1" changes the label to ask for the CA key password. Every other key,
                // including "-1", shows the ordinary encryption password label.
                if (encryptionType.Key == "1")
                {
                    TextBlockContent = "CAKey密码";
                }
                else
                {
                    TextBlockContent = "加密密码";
                }
            }
            catch (Exception err)
            {
                HandleException.GetInstance().WriteError(err);
            }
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
            // The event is raised only when a listener is attached, so properties can be set
            // before the view binds.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion

    }
}
