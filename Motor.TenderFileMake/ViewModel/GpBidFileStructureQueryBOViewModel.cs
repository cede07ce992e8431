/*
 * Runs the bid-file page of the tender tool. A PDF is copied to a working path and shown in the
 * HWPostil viewer, its pages are linked to evaluation items, and a price is set. The file is then
 * sealed, encrypted and signed, and exported as a zip. Each step is a command that opens a dialog
 * or changes files and then calls InitializeButton, which reads CommonAttributes.TenderFileState
 * and the server's bid state to choose the header label and the enabled step flags. Every file
 * location comes from FilePathManager for CommonAttributes.parmaterModel, and Initialize must run
 * before the other commands because it attaches the header and relation controls that show this
 * state.
 */
using AxHWPOSTILLib;
using Motor.Communal;
using Motor.Model;
using Motor.Services;
using Motor.TenderFileMake.FileMake;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.ViewModel
{
    /// <summary>
    /// 投标文件制作ViewModel
    /// </summary>
    public class GpBidFileStructureQueryBOViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        #region 投标文件制作 
        /// <summary>
        /// Drives the bid-file workflow: open PDF (state 1), link pages (2), stamp (3), encrypt
        /// (4), sign (5), export. CommonAttributes.TenderFileState carries the step between
        /// dialogs.
        /// </summary>
        UCTenderFileTemplate ucTenderFileTemplate = null;
        /// <summary>
        /// Viewer control passed in by the page. PDFs are loaded into it after opening, stamping
        /// and encryption, and BidFileRelation reads its CurrPage.
        /// </summary>
        AxHWPostil axHWPostil = null;
        /// <summary>
        /// Container for the header. InitializeState adds a UCTenderMake control to it with this
        /// view model as its DataContext.
        /// </summary>
        Grid gridHeader = null;
        /// <summary>
        /// Windows millisecond tick counter, read only by MySleep.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern uint GetTickCount();

        Motor.Services.GpBidFileStructureQueryBO gpBidFileStructureQueryBO = new Motor.Services.GpBidFileStructureQueryBO();
        /// <summary>
        /// Queried in InitializeButton for the server-side bid state, which decides whether any
        /// step can be enabled.
        /// </summary>
        Motor.Services.GpWsBidFileMakeQueryBO gpWsBidFileMakeQueryBO = new Motor.Services.GpWsBidFileMakeQueryBO();
        UploadFile uploadFile = new UploadFile();
        /// <summary>
        /// Queried only in the state-2 branch of InitializeButton, to learn whether a price has
        /// already been saved.
        /// </summary>
        Motor.Services.GpWsBidPriceInfoDTO gpWsBidPriceInfoDTO = new Motor.Services.GpWsBidPriceInfoDTO();
        SpireWord spireWord = new SpireWord();
        Encryption encryption = new Encryption();
        FilePathManager filePathManager = new FilePathManager();
        /// <summary>
        /// Only stores the three controls and wires the commands; no file or server work happens
        /// until Initialize runs. Setting visibilityPDFControl here raises PropertyChanged before
        /// any listener can have subscribed, so it only fixes the starting value.
        /// </summary>
        public GpBidFileStructureQueryBOViewModel(Grid gridTenderHeader, UCTenderFileTemplate ucTenderFileTemplate, AxHWPostil control)
        {
            this.gridHeader = gridTenderHeader;
            this.ucTenderFileTemplate = ucTenderFileTemplate;
            this.axHWPostil = control;
            this.visibilityPDFControl = Visibility.Visible;
            this.InitializeCommand = new RelayCommand(this.Initialize);
            this.OpenTenderFileCommand = new RelayCommand(this.OpenTenderFile);
            this.EncryptionBidFileCommand = new RelayCommand(this.EncryptionBidFile);
            this.FileStampCommand = new RelayCommand(this.FileStamp);
            this.FileSignCommand = new RelayCommand(this.FileSign);
            this.ExportSignBidFileCommand = new RelayCommand(this.ExportSignBidFile);
            this.SetTenderDataCommand = new RelayCommand(this.SetTenderData);
            this.BidFileRelationCommand = new RelayCommand<object>(this.BidFileRelation);
        }

        #region 属性

        /// <summary>
        /// Tree source built by InitializeTree. The setter fires only when the whole list is
        /// replaced, so changes to the items inside it raise no list notification from here.
        /// </summary>
        List<Motor.Model.GpEvalInfoGetBO> _GpEvalInfoGetBOList = null;
        public List<Motor.Model.GpEvalInfoGetBO> GpEvalInfoGetBOList
        {
            get
            {
                return _GpEvalInfoGetBOList;
            }
            set
            {
                this._GpEvalInfoGetBOList = value;
                this.OnPropertyChanged("GpEvalInfoGetBOList");
            }
        }

        /// <summary>
        /// InitializeButton builds a new object on each call and assigns it once at the end, so the
        /// header refreshes through this setter and not through changes inside the object.
        /// </summary>
        MakeBidFileStateDisplay _makeBidFileStateDisplay = null;
        public MakeBidFileStateDisplay makeBidFileStateDisplay
        {
            get
            {
                return _makeBidFileStateDisplay;
            }
            set
            {
                this._makeBidFileStateDisplay = value;
                this.OnPropertyChanged("makeBidFileStateDisplay");
            }
        }

        /// <summary>
        /// Shown while a step is busy. The pool-thread steps switch it on before queuing their work
        /// and back off when the dialog ends or when an error is caught.
        /// </summary>
        Visibility _visibilityLoadingWait;
        public Visibility visibilityLoadingWait
        {
            get
            {
                return _visibilityLoadingWait;
            }
            set
            {
                this._visibilityLoadingWait = value;
                this.OnPropertyChanged("visibilityLoadingWait");
            }
        }

        /// <summary>
        /// Hidden while a step's dialog is open, because stamping, encryption and signing collapse
        /// it first, and shown again once the step ends.
        /// </summary>
        Visibility _visibilityPDFControl;
        public Visibility visibilityPDFControl
        {
            get
            {
                return _visibilityPDFControl;
            }
            set
            {
                this._visibilityPDFControl = value;
                this.OnPropertyChanged("visibilityPDFControl");
            }
        }
        /// <summary>
        /// InitializeButton resets every step flag to false on each call. It then sets to true only
        /// the flags for the current state; in state 2 that can be both this flag and
        /// isSetTenderDataCommand.
        /// </summary>
        bool _isFileStampCommand = false;
        public bool isFileStampCommand
        {
            get
            {
                return _isFileStampCommand;
            }
            set
            {
                this._isFileStampCommand = value;
                this.OnPropertyChanged("isFileStampCommand");
            }
        }
        bool _isSetTenderDataCommand = false;
        public bool isSetTenderDataCommand
        {
            get
            {
                return _isSetTenderDataCommand;
            }
            set
            {
                this._isSetTenderDataCommand = value;
                this.OnPropertyChanged("isSetTenderDataCommand");
            }
        }
        bool _isEncryptionBidFileCommand = false;
        public bool isEncryptionBidFileCommand
        {
            get
            {
                return _isEncryptionBidFileCommand;
            }
            set
            {
                this._isEncryptionBidFileCommand = value;
                this.OnPropertyChanged("isEncryptionBidFileCommand");
            }
        }
        bool _isFileSignatureCommand = false;
        public bool isFileSignatureCommand
        {
            get
            {
                return _isFileSignatureCommand;
            }
            set
            {
                this._isFileSignatureCommand = value;
                this.OnPropertyChanged("isFileSignatureCommand");
            }
        }
        bool _isUploadBidFileCommand = false;
        public bool isUploadBidFileCommand
        {
            get
            {
                return _isUploadBidFileCommand;
            }
            set
            {
                this._isUploadBidFileCommand = value;
                this.OnPropertyChanged("isUploadBidFileCommand");
            }
        }
        bool _isExportSignBidFileCommand = false;
        public bool isExportSignBidFileCommand
        {
            get
            {
                return _isExportSignBidFileCommand;
            }
            set
            {
                this._isExportSignBidFileCommand = value;
                this.OnPropertyChanged("isExportSignBidFileCommand");
            }
        }
        #endregion


        public RelayCommand InitializeCommand { get; private set; }

        public RelayCommand OpenTenderFileCommand { get; private set; }

        public RelayCommand<object> CloseEncryptionWindowCommand { get; private set; }

        public RelayCommand GenerateFileCommand { get; private set; }

        public RelayCommand EncryptionBidFileCommand { get; private set; }

        public RelayCommand FileSignCommand { get; private set; }

        public RelayCommand InitializeButtonCommand { get; private set; }

        public RelayCommand UploadBidFileCommand { get; private set; }

        public RelayCommand ExportSignBidFileCommand { get; private set; }

        public RelayCommand FileStampCommand { get; private set; }

        public RelayCommand SetTenderDataCommand { get; private set; }

        public RelayCommand<object> BidFileRelationCommand { get; private set; }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialize()
        {
            //显示PDF
            this.visibilityPDFControl = Visibility.Visible;
            // The loading overlay is hidden at start, so a fresh page shows only the viewer.
            this.visibilityLoadingWait = Visibility.Collapsed;
            // The header control is added before InitializeButton fills makeBidFileStateDisplay.
            // After that the tree is built from the evaluation list.
            InitializeState();
            InitializeButton();
            InitializeTree();
            // The relation control shares this view model as its DataContext, so its link command
            // reaches BidFileRelation on this same instance.
            UCBidFileRelation ucBidFileRelation = new UCBidFileRelation();
            ucBidFileRelation.DataContext = this;
            ucTenderFileTemplate.relation.Children.Add(ucBidFileRelation);
        }

        /// <summary>
        /// 初始化状态
        /// </summary>
        private void InitializeState()
        {
            try
            {
                // A new header control is created and added on each call, so running Initialize
                // twice puts two headers into gridHeader.
                UCTenderMake tenderMake = new UCTenderMake();
                tenderMake.DataContext = this;
                gridHeader.Children.Add(tenderMake);
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                // A failure here is logged and shown, but Initialize still goes on to the buttons
                // and the tree.
                MessageBox.Show("初始化数据失败！", "提示");
            }
        }
        /// <summary>
        /// 打开投标文件
        /// </summary>
        private void OpenTenderFile()
        {
            try
            {
                Microsoft.Win32.OpenFileDialog file = new Microsoft.Win32.OpenFileDialog();
                file.Title = "请选择文件";
                file.RestoreDirectory = true;
                // Only .pdf files can be picked, since the viewer and the later seal and sign
                // steps all work on the PDF path.
                file.Filter = "文本文件(*.pdf)|*.pdf";
                bool? result = file.ShowDialog();
                // Cancelling or closing the dialog gives false or null, and then nothing is copied
                // and the state does not change.
                if (result == true)
                {
                    this.visibilityLoadingWait = Visibility.Visible;
                    this.visibilityPDFControl = Visibility.Visible;
                    // The chosen PDF is copied over the working bid path, replacing any earlier
                    // file, so later steps always act on this copy and never on the user's
                    // original.
                    string bidFilePdfPath = filePathManager.GetBidFilePdfPath(CommonAttributes.parmaterModel);
                    File.Copy(file.FileName, bidFilePdfPath, true);
                    axHWPostil.LoadFile(bidFilePdfPath);
                    // The state goes back to 1 even when a later step had been reached. Opening a
                    // new file therefore restarts the workflow at page linking, and
                    // InitializeButton shows the label 关联页码.
                    CommonAttributes.TenderFileState = 1;//已打开  
                    InitializeButton();
                    this.visibilityLoadingWait = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                this.visibilityLoadingWait = Visibility.Collapsed;
                MessageBox.Show("打开投标文件失败：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 关联
        /// </summary>
        /// <param name="param"></param>
        private void BidFileRelation(object param)
        {
            // CurrPage is zero-based, so 1 is added; for example viewer page 0 is stored as page
            // 1. A value of zero or less means no page is shown and nothing is linked.
            int pageNumber = axHWPostil.CurrPage + 1;
            if (pageNumber <= 0)
            {
                return;
            }
            Motor.Model.GpEvalInfoGetBO gpEvalInfoGetBO = param as Motor.Model.GpEvalInfoGetBO;
            // The argument must be an evaluation item. Any other argument leaves gpEvalInfoGetBO
            // null, this line throws, and nothing in this method catches it.
            gpEvalInfoGetBO.pageNumber = pageNumber;
            // The same page number is written to every entry sharing the gseiId so the saved
            // relation file matches the tree item.
            foreach (var item in CommonAttributes.evalList)
            {
                if (item.gseiId == gpEvalInfoGetBO.gseiId)
                {
                    item.pageNumber = pageNumber;
                }
            }
            // Linking is complete only when no child item, one with a parentId, is still without a
            // page; root items are not counted.
            int count = CommonAttributes.evalList.Where(o => o.parentId != null && o.pageNumber == null).Count();
            // Example: with three child items and two already linked, count is 1 and the state
            // stays the same; linking the third gives 0 and the state becomes 2. A relink made
            // after a later step has been reached also sets the state back to 2.
            if (count <= 0)
            {
                CommonAttributes.TenderFileState = 2;//已关联
                InitializeButton();
            }
            // The whole list is rewritten after each link so the relation file always holds the
            // latest pages; the export later copies this file into the package.
            JArray ja = JArray.FromObject(CommonAttributes.evalList);
            File.WriteAllText(filePathManager.GetRelationFilePath(CommonAttributes.parmaterModel), ja.ToString());
        }
        /// <summary>
        /// 设置报价
        /// </summary>
        private void SetTenderData()
        {
            // Modal dialog. InitializeButton runs after it closes, so in state 2 a saved price
            // changes the label from 设置报价 to 盖章 and enables stamping.
            SetTenderData setTenderData = new SetTenderData();
            setTenderData.ShowDialog();
            InitializeButton();
        }
        /// <summary>
        /// 文件盖章
        /// </summary>
        private void FileStamp()
        {
            this.visibilityLoadingWait = Visibility.Visible;
            this.visibilityPDFControl = Visibility.Collapsed;
            // The certificate check runs on a pool thread, while the seal dialog and viewer reload
            // are marshalled back to the UI thread.
            ThreadPool.QueueUserWorkItem(q =>
            {
                // The working PDF path is worked out on the pool thread and captured by the
                // UI-thread lambda below. The seal dialog receives it as its input.
                string pdfPath = filePathManager.GetBidFilePdfPath(CommonAttributes.parmaterModel);
                try
                {
                    #region SX印章验证
                    bool isCaExist = false;

                    #region CA验证
                    string certList = SxCaService.vctkGetCertLists("1");
                    JObject certListJson = JObject.Parse(certList);
                    // Same rule as in the signing dialog: only code "0" from the certificate query
                    // lets stamping go on.
                    if (certListJson["code"].ToString().Trim() != "0")
                    {
                        this.visibilityLoadingWait = Visibility.Collapsed;
                        this.visibilityPDFControl = Visibility.Visible;
                        System.Windows.MessageBox.Show("请插入CA！", "提示");
                        return;
                    }
                    #endregion
                    // Reaching this line means the check passed, so isCaExist is true whenever the
                    // test below runs.
                    isCaExist = true;
                    #endregion

                    if (isCaExist)
                    {
                        // Dispatcher.Invoke is synchronous, so the pool thread waits here until
                        // the seal dialog closes and the viewer work is done.
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            SXCASeal seal = new SXCASeal(pdfPath);
                            seal.ShowDialog();
                            //印章覆盖
                            this.visibilityPDFControl = Visibility.Visible;
                            // The stamped file exists only if the seal dialog produced one;
                            // closing it without stamping leaves the buttons and viewer unchanged.
                            if (filePathManager.ExistSignBidFilePdfPath(CommonAttributes.parmaterModel))
                            {
                                string signBidFilePdfPath = filePathManager.GetSignBidFilePdfPath(CommonAttributes.parmaterModel);
                                string bidFileViewPdfPath = filePathManager.GetSignBidFileViewPdfPath(CommonAttributes.parmaterModel);
                                // A viewing copy of the stamped PDF is kept apart from the stamped
                                // file that the export packs.
                                File.Copy(signBidFilePdfPath, bidFileViewPdfPath, true);
                                InitializeButton();
                                // The viewer shows the stamped file itself, while encryption later
                                // reloads the separate viewing copy.
                                axHWPostil.LoadFile(signBidFilePdfPath);
                            }
                            // Both display flags are restored whether or not a stamped file was
                            // produced.
                            this.visibilityLoadingWait = Visibility.Collapsed;
                            this.visibilityPDFControl = Visibility.Visible;
                        }));
                    }
                }
                catch (Exception ex)
                {
                    this.visibilityLoadingWait = Visibility.Collapsed;
                    this.visibilityPDFControl = Visibility.Visible;
                    HandleException.GetInstance().WriteError(ex);
                    MessageBox.Show("签章失败：" + ex.Message, "提示");
                }
            });
        }
        /// <summary>
        /// 加密
        /// </summary>
        private void EncryptionBidFile()
        {
            this.visibilityLoadingWait = Visibility.Visible;
            this.visibilityPDFControl = Visibility.Collapsed;
            ThreadPool.QueueUserWorkItem(q =>
            {
                try
                {
                    // The pool thread only hands the dialog back to the UI thread through a
                    // blocking Invoke, so the dialog still runs on the UI thread.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        UCEncryptionBidFile encryptionBidFile = new UCEncryptionBidFile();
                        encryptionBidFile.ShowDialog();
                        // The view is restored only on a false dialog result; other results leave
                        // the loading state showing.
                        if (encryptionBidFile.DialogResult == false)
                        {
                            // After encryption the viewer reloads the viewing copy that FileStamp
                            // made of the stamped PDF, and not the stamped file itself.
                            var pdfPath = filePathManager.GetSignBidFileViewPdfPath(CommonAttributes.parmaterModel);
                            axHWPostil.LoadFile(pdfPath);
                            InitializeButton();
                            this.visibilityLoadingWait = Visibility.Collapsed;
                            this.visibilityPDFControl = Visibility.Visible;
                        }
                    }));
                }
                catch (Exception ex)
                {
                    HandleException.GetInstance().WriteError(ex);
                    MessageBox.Show("加密失败：" + ex.Message, "提示");
                }
            });
        }

        private void FileSign()
        {
            this.visibilityLoadingWait = Visibility.Visible;
            this.visibilityPDFControl = Visibility.Collapsed;
            ThreadPool.QueueUserWorkItem(q =>
            {
               
                try
                {
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        // Unlike the encryption dialog, the dialog result is not checked here. The
                        // buttons and the view are restored however the dialog ended, and
                        // InitializeButton picks up whatever value TenderFileState holds
                        // afterwards.
                        UCFileSignBidFile fileSignBidFile = new UCFileSignBidFile();
                        fileSignBidFile.ShowDialog();
                        InitializeButton();
                        this.visibilityLoadingWait = Visibility.Collapsed;
                        this.visibilityPDFControl = Visibility.Visible;
                    }));
                }
                catch (Exception ex)
                {
                    HandleException.GetInstance().WriteError(ex);
                    MessageBox.Show("加密失败：" + ex.Message, "提示");
                }
            });
        }
        /// <summary>
        /// 导出带签名的投标文件
        /// </summary>
        private void ExportSignBidFile()
        {
            // This instruction box is shown before the save dialog on every export, including
            // exports that are then cancelled.
            MessageBoxX.Info("1.请您导出加密后的投标文件。\r\n2.登录交易系统，在[ 投标 ]菜单下找到你报名的项目点击投标按钮\r\n上传您的投标文件并确认投标完成投标操作。\r\n注意：妥善保存您的加密后的投标文件。如您未进行投标操作，将\r\n无法正常参与开标！", null);
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Title = "加密的投标文件保存路径";
            saveFileDialog.Filter = "ZIP文件(*.zip)|*.zip";
            // Suggested name is section name followed by id; the internal package uses id followed
            // by name, so the two differ in order.
            saveFileDialog.FileName = CommonAttributes.parmaterModel.gsName + CommonAttributes.parmaterModel.gsId + "投标文件.zip";
            // Cancelling the save dialog skips every file operation below.
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string savePath = saveFileDialog.FileName;//获取要导出文件保存完整路径
                // The package folder is created on demand, so the copies below always have a
                // target directory.
                if (!filePathManager.ExistsZipPath(CommonAttributes.parmaterModel))
                {
                    Directory.CreateDirectory(filePathManager.GetZipPath(CommonAttributes.parmaterModel));
                }
                // The stamped PDF and relation file are copied, not moved, into the package
                // folder, so a second export finds both at their old paths again.
                File.Copy(filePathManager.GetSignBidFilePdfPath(CommonAttributes.parmaterModel), filePathManager.GetSignBidFileZipPath(CommonAttributes.parmaterModel));
                File.Copy(filePathManager.GetRelationFilePath(CommonAttributes.parmaterModel), filePathManager.GetRelationFileZipPath(CommonAttributes.parmaterModel));
                // The path is built from the same zip folder and the same id-plus-name string
                // passed to ZipDirectory, followed by ".zip". It is the file that is copied out
                // and deleted below.
                string zipUrlPath = filePathManager.GetZipUrlPath(CommonAttributes.parmaterModel)
                               + "\\" + CommonAttributes.parmaterModel.gsId + CommonAttributes.parmaterModel.gsName + ".zip";
                // The zip is built in a temporary location, copied to the user's path, then
                // removed.
                Cydebex.Communal.ZipHelper.ZipDirectory(filePathManager.GetZipPath(CommonAttributes.parmaterModel), filePathManager.GetZipUrlPath(CommonAttributes.parmaterModel), CommonAttributes.parmaterModel.gsId + CommonAttributes.parmaterModel.gsName, true);
                // The copy overwrites any file the user picked. The temporary zip is deleted
                // afterwards, so only the user's copy stays.
                File.Copy(zipUrlPath, savePath, true);
                File.Delete(zipUrlPath);
                System.Windows.MessageBox.Show("导出成功！", "提示");
            }
        }
        /// <summary>
        /// 初始化按钮
        /// </summary>
        private void InitializeButton()
        {
            try
            {
                MakeBidFileStateDisplay _makeBidFileStateDisplay = new MakeBidFileStateDisplay();
                _makeBidFileStateDisplay.gsCode = CommonAttributes.parmaterModel.gsCode;
                _makeBidFileStateDisplay.gsName = CommonAttributes.parmaterModel.gsName;
                _makeBidFileStateDisplay.gtpCode = CommonAttributes.parmaterModel.gtpCode;
                _makeBidFileStateDisplay.gtpName = CommonAttributes.parmaterModel.gtpName;
                this.isFileStampCommand = false;
                this.isSetTenderDataCommand = false;
                this.isEncryptionBidFileCommand = false;
                this.isFileSignatureCommand = false;
                this.isExportSignBidFileCommand = false;

                // gbaId.Value throws when gbaId is null. That error, and any service failure,
                // lands in the catch, which leaves makeBidFileStateDisplay unchanged while every
                // step flag stays false from the reset above.
                Motor.Model.GpWsBidApplyMakeBidFileQueryBO bidApply = this.gpWsBidFileMakeQueryBO.GetModel(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value);
                // Only bid states 0 and -1 allow editing; any other state shows the finished label
                // and keeps every step disabled.
                if (bidApply.bidState == 0 || bidApply.bidState == -1)
                {
                    _makeBidFileStateDisplay.state = "打开投标文件";
                    // All step flags are reset above, so only the flag for the current state is
                    // turned on. Unknown states keep the default label "打开投标文件".
                    switch (CommonAttributes.TenderFileState.ToString())
                    {
                        case "1":
                            _makeBidFileStateDisplay.state = "关联页码";
                            break;
                        case "2":
                            // In state 2 stamping waits for a saved price, shown by a non-null
                            // bidPriceApuId; until then the label asks the user to set the price.
                            Motor.Model.GpWsBidPriceInfoDTO priceInfo = this.gpWsBidPriceInfoDTO.GetModelBycbaId(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value);
                            // priceInfo is read without a null check, so a null reply throws here
                            // and ends in the catch below.
                            if (priceInfo.bidPriceApuId != null)
                            {
                                _makeBidFileStateDisplay.state = "盖章";
                                this.isFileStampCommand = true;
                            }
                            else
                            {
                                _makeBidFileStateDisplay.state = "设置报价";
                                this.isFileStampCommand = false;
                            }
                            this.isSetTenderDataCommand = true;
                            break;
                        case "3":
                            _makeBidFileStateDisplay.state = "加密";
                            this.isEncryptionBidFileCommand = true;
                            break;
                        case "4":
                            _makeBidFileStateDisplay.state = "签名";
                            this.isFileSignatureCommand = true;
                            break;
                        case "5":
                            _makeBidFileStateDisplay.state = "导出加密的投标文件";
                            this.isExportSignBidFileCommand = true;
                            break;
                    }

                }
                else
                {
                    // Any other bid state, such as 1, locks the page: every flag stays false and
                    // the label reads 完成投标.
                    _makeBidFileStateDisplay.state = "完成投标";
                    this.isSetTenderDataCommand = false;
                }
                // Assigned only after every branch has finished, so the header gets one
                // notification with the final label.
                this.makeBidFileStateDisplay = _makeBidFileStateDisplay;
            }
            catch (Exception ex)
            {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show(ex.Message);
                return;
            }

        }

        /// <summary>
        /// 初始化组成树
        /// </summary>
        private void InitializeTree()
        {
            // Only items with sealNo 0 enter the tree. The JSON round trip gives the tree its own
            // copies, so tree edits do not touch evalList directly.
            var parentList = CommonAttributes.evalList.Where(o => o.sealNo == 0).ToList();

            // TreeUtil.GetTreeView turns the flat copy into the nested list that is shown; the
            // property setter raises the change for the tree.
            List<Motor.Model.GpEvalInfoGetBO> tempList = JArray.FromObject(parentList).ToObject<List<Motor.Model.GpEvalInfoGetBO>>();
            this.GpEvalInfoGetBOList = TreeUtil.GetTreeView(tempList);
        }

        /// <summary>
        /// Blocks the calling thread for the given number of milliseconds. If it is called on the
        /// UI thread, the window stops responding for that time.
        /// </summary>
        private static void MySleep(uint ms)
        {
            // Busy-waits on the tick counter, using the CPU the whole time; unsigned subtraction
            // still gives the right elapsed time when the counter wraps.
            uint tick = GetTickCount();
            while (GetTickCount() - tick < ms) ;
        }

        #endregion

        #region INotifyPropertyChanged成员

        /// <summary>
        /// Subscribed to through data binding by the header and relation controls, whose
        /// DataContext is this view model.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name. Every property setter calls it on each
        /// assignment, even when the value does not change.
        /// </summary>
        protected internal virtual void OnPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                //引发事件
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion

    }
}
