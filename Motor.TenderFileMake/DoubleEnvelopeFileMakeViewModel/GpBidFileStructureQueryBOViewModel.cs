/*
 * Runs the two-envelope bid file workflow behind the tender screens: the user imports two PDFs,
 * links evaluation items to pages, seals each file with a CA key, encrypts, signs, and then
 * uploads or exports the result as a zip. Progress lives in shared static state in
 * CommonAttributes (parmaterModel, evalList, TenderFileState and the two sign flags), and every
 * file location comes from FilePathManager. Most actions end in InitializeButton, which rebuilds
 * the header label and the button-enable flags from TenderFileState and the server's bidState.
 * Initialize attaches the header and page-relation views, and the constructor only wires the
 * commands. Many actions show the loading overlay, queue work to the thread pool, and then marshal
 * back through the dispatcher so the viewer control and the dialogs run on the UI thread.
 */
using Motor.Communal;
using Motor.Model;
using Motor.Services;
using Motor.TenderFileMake.DoubleEnvelopeFileMake;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace Motor.TenderFileMake.DoubleEnvelopeFileMakeViewModel
{
    /// <summary>
    /// Every public property raises PropertyChanged under its own literal name, so the XAML
    /// bindings in the header, relation and dialog views refresh when InitializeButton or a show
    /// method reassigns them.
    /// </summary>
    public class GpBidFileStructureQueryBOViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Host template whose relation panel receives the page-relation view in Initialize.
        /// </summary>
        private Motor.TenderFileMake.DoubleEnvelopeFileMake.UCTenderFileTemplate ucTenderFileTemplate;

        #region
        /// <summary>
        /// PDF viewer control; all LoadFile, CloseDoc and CurrPage use goes through this one
        /// instance, and that includes every dispatcher delegate below.
        /// </summary>
        private AxHWPOSTILLib.AxHWPostil axHWPostil;

        /// <summary>
        /// Container that InitializeState fills with the header view.
        /// </summary>
        private Grid gridHeader;

        /// <summary>
        /// Tree of evaluation items for the envelope on screen, rebuilt from scratch each time
        /// ShowFirstBidFile or ShowSecondBidFile runs.
        /// </summary>
        private List<Motor.Model.GpEvalInfoGetBO> _GpEvalInfoGetBOList;
        /// <summary>
        /// Replaced as a whole object by InitializeButton rather than edited in place.
        /// </summary>
        private MakeBidFileStateDisplay _makeBidFileStateDisplay;
        /// <summary>
        /// Set together with _visibilityPDFControl: while one is Visible the other is normally
        /// Collapsed.
        /// </summary>
        private Visibility _visibilityLoadingWait;
        private Visibility _visibilityPDFControl;

        // 命令，用于控制按钮的启用或禁用
        private bool _isFileStampCommand;
        /// <summary>
        /// Enable flags for the workflow buttons; InitializeButton clears most of them and then
        /// turns on the one that matches the current state.
        /// </summary>
        private bool _isSetTenderDataCommand;
        private bool _isEncryptionBidFileCommand;
        private bool _isFileSignatureCommand;
        private bool _isUploadBidFileCommand;
        private bool _isExportSignBidFileCommand;

        // 控制文件展示
        private bool _isShowFirstBidFile;
        /// <summary>
        /// After a show call exactly one of the two is true; the open and stamp methods reload the
        /// viewer only when their own envelope is the one shown.
        /// </summary>
        private bool _isShowSecondBidFile;

        /// <summary>
        /// Returns the milliseconds since system start as a uint and is read only by MySleep.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetTickCount")]
        private static extern uint GetTickCount();

        #region Command
        //初始化Command
        public RelayCommand<object> InitializeCommand { get; private set; }
        //打开文件类型选择窗口
        public RelayCommand ShowOpenBidFileWindowCommand { get; private set; }
        //打开投标文件
        public RelayCommand OpenFirstBidFileCommand { get; private set; }
        //打开第二投标文件
        public RelayCommand OpenSecondBidFileCommand { get; private set; }
        //关闭加密窗口
        public RelayCommand<object> CloseEncryptionWindowCommand { get; private set; }
        //生产加密文件Command
        public RelayCommand GenerateFileCommand { get; private set; }

        #region 文件加密
        //数据加密
        public RelayCommand EncryptionBidFileCommand { get; private set; }
        //签名
        public RelayCommand FileSignCommand { get; private set; }
        #endregion


        //初始化ButtonCommand
        public RelayCommand InitializeButtonCommand { get; private set; }
        //投标文件上传
        public RelayCommand UploadBidFileCommand { get; private set; }
        //导出加密投标文件
        public RelayCommand ExportSignBidFileCommand { get; private set; }
        //第一个文件投标文件盖章
        public RelayCommand FirstFileStampCommand { get; private set; }
        //第二个文件投标文件盖章
        public RelayCommand SecondFileStampCommand { get; private set; }
        //设置投标文件数据结构
        public RelayCommand SetTenderDataCommand { get; private set; }

        //第一个投标文件展示
        public RelayCommand ShowFirstBidFileCommand { get; private set; }
        //第二个投标文件展示
        public RelayCommand ShowSecondBidFileCommand { get; private set; }
        //签章窗口
        public RelayCommand ShowSignatureWindowCommand { get; private set; }

        // 投标文件页码关联命令
        public RelayCommand<object> BidFileRelationCommand { get; private set; }

        #endregion

        /// <summary>
        /// Set to 0 after a successful seal; EncryptionBidFile reloads the first signed view copy
        /// only when this is 0.
        /// </summary>
        public int caType = 0;
        private Motor.Services.GpBidFileStructureQueryBO gpBidFileStructureQueryBO = new Motor.Services.GpBidFileStructureQueryBO();
        /// <summary>
        /// Its GetModel returns the bid application, whose bidState decides in InitializeButton
        /// whether the workflow is still editable.
        /// </summary>
        private Motor.Services.GpWsBidFileMakeQueryBO gpWsBidFileMakeQueryBO = new Motor.Services.GpWsBidFileMakeQueryBO();
        /// <summary>
        /// Sends the two sealed PDFs to the server, one method per envelope.
        /// </summary>
        private Motor.Services.UploadFile uploadFile = new Motor.Services.UploadFile();
        /// <summary>
        /// Queried for the bid price summary; a null bidPriceApuId means the user has not set it
        /// yet, which blocks sealing and uploading.
        /// </summary>
        private Motor.Services.GpWsBidPriceInfoDTO gpWsBidPriceInfoDTO = new Motor.Services.GpWsBidPriceInfoDTO();
        private Motor.Communal.SpireWord spireWord = new Motor.Communal.SpireWord();
        private Motor.Communal.Encryption encryption = new Motor.Communal.Encryption();
        /// <summary>
        /// Maps the current parmaterModel to the working, sealed, view-copy, relation and zip
        /// paths, and checks whether they exist.
        /// </summary>
        private Motor.Communal.FilePathManager filePathManager = new Motor.Communal.FilePathManager();

        #endregion

        #region  构造函数
        /// <summary>        
        ///  构造函数       
        /// </summary>        
        /// <param name="gridTenderHeader">头部容器</param> 
        /// <param name="ucTenderFileTemplate">投标文件模板</param>
        /// <param name="control">PDF控件</param>
        public GpBidFileStructureQueryBOViewModel(Grid gridTenderHeader,UCTenderFileTemplate ucTenderFileTemplate ,AxHWPOSTILLib.AxHWPostil control)
            {
            // Only stores references; no view is attached and no file is loaded until Initialize
            // runs.
            gridHeader = gridTenderHeader;
            this.ucTenderFileTemplate = ucTenderFileTemplate;
            axHWPostil = control;

            visibilityPDFControl = Visibility.Visible;

            //初始化Command
            InitializeCommand = new RelayCommand<object>(Initialize);
            // No can-execute delegate is passed, so the buttons are gated by the bound is…Command
            // flags that InitializeButton sets.
            ShowOpenBidFileWindowCommand = new RelayCommand(ShowOpenBidFileWindow);
            OpenFirstBidFileCommand = new RelayCommand(OpenFirstBidFile);
            OpenSecondBidFileCommand = new RelayCommand(OpenSecondBidFile);
            EncryptionBidFileCommand = new RelayCommand(EncryptionBidFile);
            FirstFileStampCommand = new RelayCommand(FirstFileStamp);
            SecondFileStampCommand = new RelayCommand(SecondFileStamp);
            FileSignCommand = new RelayCommand(FileSign);
            UploadBidFileCommand = new RelayCommand(UploadBidFile);
            ExportSignBidFileCommand = new RelayCommand(ExportSignBidFile);
            SetTenderDataCommand = new RelayCommand(SetTenderData);
            ShowFirstBidFileCommand = new RelayCommand(ShowFirstBidFile);
            ShowSecondBidFileCommand = new RelayCommand(ShowSecondBidFile);
            ShowSignatureWindowCommand = new RelayCommand(ShowSignatureWindow);

            // 投标文件页码关联命令
            BidFileRelationCommand = new RelayCommand<object>(BidFileRelation);
        }
        #endregion

        #region 属性

        /// <summary>
        /// Assigned a new list on each envelope switch, which raises one change notification for
        /// the relation tree.
        /// </summary>
        public List<Motor.Model.GpEvalInfoGetBO> GpEvalInfoGetBOList
        {
            get { return _GpEvalInfoGetBOList; }
            set
            {
                _GpEvalInfoGetBOList = value;
                this.OnPropertyChanged("GpEvalInfoGetBOList");
            }
        }

        /// <summary>
        /// Bound by the header view added in InitializeState to show the project codes, names and
        /// current step label.
        /// </summary>
        public MakeBidFileStateDisplay makeBidFileStateDisplay
        {
            get { return _makeBidFileStateDisplay; }
            set
            {
                _makeBidFileStateDisplay = value;
                this.OnPropertyChanged("makeBidFileStateDisplay");
            }
        }

        public Visibility visibilityLoadingWait
        {
            get { return _visibilityLoadingWait; }
            set
            {
                _visibilityLoadingWait = value;
                this.OnPropertyChanged("visibilityLoadingWait");
            }
        }

        /// <summary>
        /// Collapsed while the loading overlay is up, and made Visible again when the queued work
        /// finishes.
        /// </summary>
        public Visibility visibilityPDFControl
        {
            get { return _visibilityPDFControl; }
            set
            {
                _visibilityPDFControl = value;
                this.OnPropertyChanged("visibilityPDFControl");
            }
        }

        // 命令，用于控制按钮的启用或禁用
        public bool isFileStampCommand
        {
            get { return _isFileStampCommand; }
            set
            {
                _isFileStampCommand = value;
                this.OnPropertyChanged("isFileStampCommand");
            }
        }

        /// <summary>
        /// Enabled only in state 2, whether or not the price summary has been set.
        /// </summary>
        public bool isSetTenderDataCommand
        {
            get { return _isSetTenderDataCommand; }
            set
            {
                _isSetTenderDataCommand = value;
                this.OnPropertyChanged("isSetTenderDataCommand");
            }
        }

        /// <summary>
        /// Enabled only in state 3.
        /// </summary>
        public bool isEncryptionBidFileCommand
        {
            get { return _isEncryptionBidFileCommand; }
            set
            {
                _isEncryptionBidFileCommand = value;
                this.OnPropertyChanged("isEncryptionBidFileCommand");
            }
        }

        /// <summary>
        /// Enabled only in state 4.
        /// </summary>
        public bool isFileSignatureCommand
        {
            get { return _isFileSignatureCommand; }
            set
            {
                _isFileSignatureCommand = value;
                this.OnPropertyChanged("isFileSignatureCommand");
            }
        }

        public bool isUploadBidFileCommand
        {
            get { return _isUploadBidFileCommand; }
            set
            {
                _isUploadBidFileCommand = value;
                this.OnPropertyChanged("isUploadBidFileCommand");
            }
        }

        /// <summary>
        /// Enabled only in state 5.
        /// </summary>
        public bool isExportSignBidFileCommand
        {
            get { return _isExportSignBidFileCommand; }
            set
            {
                _isExportSignBidFileCommand = value;
                this.OnPropertyChanged("isExportSignBidFileCommand");
            }
        }

        // 控制文件展示
        public bool isShowFirstBidFile
        {
            get { return _isShowFirstBidFile; }
            set
            {
                _isShowFirstBidFile = value;
                this.OnPropertyChanged("isShowFirstBidFile");
            }
        }

        /// <summary>
        /// Also set by ShowFirstBidFile, which clears it, so the first and second flags do not stay
        /// true together.
        /// </summary>
        public bool isShowSecondBidFile
        {
            get { return _isShowSecondBidFile; }
            set
            {
                _isShowSecondBidFile = value;
                this.OnPropertyChanged("isShowSecondBidFile");
            }
        }

        #endregion

        #region Command方法

        /// <summary>
        /// The parameter is ignored. Errors from any step are logged and reported as one generic
        /// message, and the steps that ran before the failure stay applied.
        /// </summary>
        private void Initialize(object obj)
        {
            try
            {
                // ShowFirstBidFile only queues its work and returns, so the two visibility
                // settings below run first and the queued delegate sets them again later.
                ShowFirstBidFile();
                //默认显示PDF控件
                visibilityPDFControl = Visibility.Visible;
                //默认隐藏等待界面
                visibilityLoadingWait = Visibility.Collapsed;

                //关键信息展示状态
                InitializeState();
                //按键信息
                InitializeButton();

                // 投标页面页码关联
                var view = new UCBidFileRelation();
                // Shares this instance as data context, so the relation view binds to
                // GpEvalInfoGetBOList and BidFileRelationCommand here.
                view.DataContext = this;
                // Appended to the template's relation panel without clearing it first, so each
                // Initialize call adds one more view.
                ucTenderFileTemplate.relation.Children.Add(view);
            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("初始化失败！", "提示");
            }
        }

        #region 初始化

        /// <summary>
        /// Adds the header view bound to this instance so it can show makeBidFileStateDisplay; a
        /// failure is logged and reported but does not stop Initialize.
        /// </summary>
        private void InitializeState()
        {

            try
            {
                var gmf = new UCTenderMake();
                gmf.DataContext = this;

                gridHeader.Children.Add(gmf);
            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("初始化数据失败！", "提示");
            }
        }

        /// <summary>
        /// 打开文件类型选择窗口
        /// </summary>
        private void ShowOpenBidFileWindow()
        {
            // Modal; the dialog shares this instance as data context, so its bindings reach this
            // view model's commands and properties.
            var uc = new OpenBidFileSelect();
            uc.DataContext = this;
            uc.ShowDialog();
        }
        /// <summary>
        /// 展示第一个投标文件
        /// </summary>
        private void ShowFirstBidFile()
        {
            // The overlay goes up now, before the queued work runs and ends the current handler's
            // turn.
            visibilityLoadingWait = Visibility.Visible;
            visibilityPDFControl = Visibility.Collapsed;

            // The pool thread only calls Dispatcher.Invoke, so all the loading runs on the UI
            // thread. An exception inside the delegate comes back out of Invoke and is caught
            // below on the pool thread.
            ThreadPool.QueueUserWorkItem(
            q =>
            {
                try
                {
                    Application.Current.Dispatcher.Invoke(new Action(delegate
                    {
                        // Marks the first envelope as shown before loading it, so later open and
                        // stamp calls know which envelope is in the viewer.
                        isShowFirstBidFile = true;
                        isShowSecondBidFile = false;

                        // Preference order: signed view copy, then the sealed file, then the raw
                        // first PDF. If none exists the document is closed, so a stale file is
                        // never left on screen.
                        if (filePathManager.ExistFirstSignBidFileViewPdfPath(CommonAttributes.parmaterModel))
                        {
                            var FirstSignBidFileViewPdfPath = filePathManager.GetFirstSignBidFileViewPdfPath(CommonAttributes.parmaterModel);
                            axHWPostil.LoadFile(FirstSignBidFileViewPdfPath);
                        }
                        else if (filePathManager.ExistFirstSignBidFilePdfPath(CommonAttributes.parmaterModel))
                        {
                            var FirstSignBidFilePdfPath = filePathManager.GetFirstSignBidFilePdfPath(CommonAttributes.parmaterModel);
                            axHWPostil.LoadFile(FirstSignBidFilePdfPath);
                        }
                        else if (filePathManager.ExistFirstBidFilePdfPath(CommonAttributes.parmaterModel))
                        {
                            var FirstFilePath = filePathManager.GetFirstBidFilePdfPath(CommonAttributes.parmaterModel);
                            axHWPostil.LoadFile(FirstFilePath);
                        }
                        else
                            axHWPostil.CloseDoc(1);

                        // 过滤投标文件页码关联信息
                        var evalInfoGetBOList = CommonAttributes.evalList
                            .Where(o => o.sealNo == 1)
                            .ToList();
                        // Serialising to a JArray and back yields new objects, so tree building
                        // works on copies and does not touch the entries in
                        // CommonAttributes.evalList; BidFileRelation therefore writes page numbers
                        // back to evalList by gseiId.
                        var evalInfoGetBOList2 =
                            JArray.FromObject(evalInfoGetBOList).ToObject<List<Motor.Model.GpEvalInfoGetBO>>();
                        // For example, with evalList entries whose sealNo values are 1, 1 and 2,
                        // the first envelope's tree is built from the two sealNo 1 entries.
                        this.GpEvalInfoGetBOList = TreeUtil.GetTreeView(evalInfoGetBOList2);

                        // 展示
                        visibilityLoadingWait = Visibility.Collapsed;
                        visibilityPDFControl = Visibility.Visible;
                    }));
                }
                catch (Exception ex)
                {
                    System.HandleException.GetInstance().WriteError(ex);
                    MessageBox.Show("切换文件失败：" + ex.Message, "提示");
                }
            }
          );


        }

        /// <summary>
        /// 展示第二个投标文件
        /// </summary>
        private void ShowSecondBidFile()
        {
            // Same flow as ShowFirstBidFile, but for the second envelope's paths and the sealNo 2
            // evaluation items.
            visibilityLoadingWait = Visibility.Visible;
            visibilityPDFControl = Visibility.Collapsed;

            ThreadPool.QueueUserWorkItem(q =>
            {
                try
                {
                    Application.Current.Dispatcher.Invoke(new Action(delegate
                    {
                        // The flags are flipped before loading, just as in ShowFirstBidFile.
                        isShowFirstBidFile = false;
                        isShowSecondBidFile = true;

                        // Same preference order as for the first file: signed view copy, then
                        // sealed file, then raw PDF, otherwise close the document.
                        if (filePathManager.ExistSecondSignBidFileViewPdfPath(CommonAttributes.parmaterModel))
                        {
                            var SecondSignBidFileViewPdfPath = filePathManager.GetSecondSignBidFileViewPdfPath(CommonAttributes.parmaterModel);
                            axHWPostil.LoadFile(SecondSignBidFileViewPdfPath);
                        }
                        else if (filePathManager.ExistSecondSignBidFilePdfPath(CommonAttributes.parmaterModel))
                        {
                            var SecondSignBidFilePdfPath = filePathManager.GetSecondSignBidFilePdfPath(CommonAttributes.parmaterModel);
                            axHWPostil.LoadFile(SecondSignBidFilePdfPath);
                        }
                        else if (filePathManager.ExistSecondBidFilePdfPath(CommonAttributes.parmaterModel))
                        {
                            var SecondFilePath = filePathManager.GetSecondBidFilePdfPath(CommonAttributes.parmaterModel);
                            axHWPostil.LoadFile(SecondFilePath);
                        }
                        else
                            axHWPostil.CloseDoc(1);

                        // 过滤投标文件页码关联信息
                        var evalInfoGetBOList = CommonAttributes.evalList
                            .Where(o => o.sealNo == 2)
                            .ToList();
                        // The round trip again gives copies, detached from the shared evalList.
                        var evalInfoGetBOList2 =
                            JArray.FromObject(evalInfoGetBOList).ToObject<List<Motor.Model.GpEvalInfoGetBO>>();
                        this.GpEvalInfoGetBOList = TreeUtil.GetTreeView(evalInfoGetBOList2);

                        // 展示
                        visibilityLoadingWait = Visibility.Collapsed;
                        visibilityPDFControl = Visibility.Visible;
                    }));
                }
                catch (Exception ex)
                {
                    System.HandleException.GetInstance().WriteError(ex);
                    MessageBox.Show("切换文件失败：" + ex.Message, "提示");
                }
            }
          );
        }

        /// <summary>
        /// 第一个投标文件
        /// </summary>
        private void OpenFirstBidFile()
        {
            try
            {
                // Runs synchronously on the calling thread; only .pdf files are offered.
                var file = new Microsoft.Win32.OpenFileDialog();
                file.Title = "请选择文件";
                file.RestoreDirectory = true;
                file.Filter = "文本文件(*.pdf)|*.pdf";

                // ShowDialog returns a nullable bool, and only true goes on; cancel leaves the
                // files and state untouched.
                var isopen = file.ShowDialog();
                if (isopen == true)
                {
                    visibilityLoadingWait = Visibility.Visible;
                    visibilityPDFControl = Visibility.Visible;


                    // Copies the chosen PDF over the first envelope's working path, overwriting
                    // any earlier import, and leaves the source file where it was.
                    var FirstBidFilePath = filePathManager.GetFirstBidFilePdfPath(CommonAttributes.parmaterModel);
                    File.Copy(file.FileName, FirstBidFilePath, true); //如果上传了相同的文件将会替换
                    // If the second envelope is on screen the new file is not loaded now; it
                    // appears the next time ShowFirstBidFile runs.
                    if (isShowFirstBidFile)
                    {
                        axHWPostil.LoadFile(FirstBidFilePath);
                    }

                    visibilityLoadingWait = Visibility.Collapsed;
                    //设置文件的状态
                    if (filePathManager.ExistFirstBidFilePdfPath(CommonAttributes.parmaterModel) &&
                        filePathManager.ExistSecondBidFilePdfPath(CommonAttributes.parmaterModel))
                    {
                        // Set only once both working PDFs exist, and set unconditionally, so
                        // importing a file again after later steps puts the state back to 1. With
                        // only the first imported, the state is left as it was.
                        CommonAttributes.TenderFileState = 1;
                    }

                    // Recomputes the label and button flags for the possibly changed state.
                    InitializeButton();
                }
            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("打开投标文件失败：" + ex.Message, "提示");
            }

        }

        /// <summary>
        ///  打开第二个投标文件
        /// </summary>
        private void OpenSecondBidFile()
        {
            try
            {
                var file = new Microsoft.Win32.OpenFileDialog();
                file.Title = "请选择文件";
                file.RestoreDirectory = true;
                file.Filter = "文本文件(*.pdf)|*.pdf";

                var isopen = file.ShowDialog();
                if (isopen == true)
                {
                    visibilityLoadingWait = Visibility.Visible;
                    visibilityPDFControl = Visibility.Visible;

                    // Overwrites the second envelope's working PDF; otherwise it mirrors
                    // OpenFirstBidFile, and the state change to 1 below follows the same rule.
                    var SecondBidFilePath = filePathManager.GetSecondBidFilePdfPath(CommonAttributes.parmaterModel);
                    File.Copy(file.FileName, SecondBidFilePath, true); //如果上传了相同的文件将会替换

                    // Reloads only when the second envelope is currently shown.
                    if (isShowSecondBidFile)
                    {
                        axHWPostil.LoadFile(SecondBidFilePath);
                    }

                    visibilityLoadingWait = Visibility.Collapsed;
                    //设置文件的状态
                    if (filePathManager.ExistFirstBidFilePdfPath(CommonAttributes.parmaterModel) &&
                        filePathManager.ExistSecondBidFilePdfPath(CommonAttributes.parmaterModel))
                    {
                        CommonAttributes.TenderFileState = 1;
                    }

                    InitializeButton();
                }
            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("打开投标文件失败：" + ex.Message, "提示");
            }

        }

        /// <summary>
        /// 投标文件页码关联
        /// </summary>
        /// <param name="param"></param>
        private void BidFileRelation(object param)
        {
            // 当前页码
            var currPage = axHWPostil.CurrPage + 1;
            // CurrPage is taken as zero-based, so a reading of 4 links page 5. A value of -1 or
            // less gives 0 or less, and nothing is linked.
            if (currPage <= 0) return;

            // The parameter is the tree node clicked in the relation view, and the page number is
            // written into it so the tree shows the link at once.
            var evalInfoGetBO = param as Motor.Model.GpEvalInfoGetBO;
            evalInfoGetBO.pageNumber = currPage;
            // 为了页面展示数据
            foreach (var item in CommonAttributes.evalList)
            {
                // Because the tree node is a copy, the same page number is written to every shared
                // evalList entry with the node's gseiId.
                if (item.gseiId == evalInfoGetBO.gseiId)
                    item.pageNumber = currPage;
            }

            // Counts child entries (non-null parentId) of both envelopes that still lack a page
            // number; top-level entries are not required. For example, three children with two
            // linked give a count of 1, so the state does not change.
            if (CommonAttributes.evalList.Where(o => o.parentId != null && o.pageNumber == null).Count() <= 0)
            {
                // Every child item now has a page, so the workflow moves to state 2, where sealing
                // or setting the price comes next.
                CommonAttributes.TenderFileState = 2;
                InitializeButton();
            }

            // The whole shared list is rewritten to the relation file after every link, replacing
            // its previous contents. The export later copies this file into the zip.
            var relationArray = JArray.FromObject(CommonAttributes.evalList);
            File.WriteAllText(filePathManager.GetRelationFilePath(CommonAttributes.parmaterModel), relationArray.ToString());

        }

        /// <summary>
        /// 设置投标文件数据结构
        /// </summary>
        private void SetTenderData()
        {
            // Modal. Buttons are recomputed after it closes, because the state 2 label depends on
            // whether the price summary now exists.
            var setTender = new SetTenderData();
            setTender.ShowDialog();
            InitializeButton();
        }


        /// <summary>
        /// 第一个文件盖章
        /// </summary>
        private void FirstFileStamp()
        {
            // The unsigned first PDF is handed to the seal window as its source.
            string FirstFilePath = filePathManager.GetFirstBidFilePdfPath(CommonAttributes.parmaterModel);

            try
            {
                bool isCaExist = false; //CA是否存在
                // Asks the CA service for its certificate list as JSON. Any "code" other than "0"
                // stops with an insert-CA prompt, and a reply with no "code" field throws and ends
                // in the catch below.
                string certList = SxCaService.vctkGetCertLists("1");
                var certListJson = JObject.Parse(certList);
                if (certListJson["code"].ToString().Trim() != "0")
                {
                    MessageBox.Show("请插入CA！", "提示");
                    return;
                }
                isCaExist = true;
                if (isCaExist == true)
                {
                    // Runs the dialog on the UI thread; when the command already runs there,
                    // Invoke executes the delegate directly.
                    Application.Current.Dispatcher.Invoke(new Action(delegate
                    {
                        // The second argument tells the seal window this is envelope 1.
                        var sealWindow = new SXCASeal(FirstFilePath, 1);
                        sealWindow.ShowDialog();
                        // Only an accepted dialog changes files or state; otherwise just the
                        // visibility reset below runs.
                        if (sealWindow.DialogResult == true)
                        {
                            caType = 0;
                            visibilityPDFControl = Visibility.Visible;


                            // Success is judged by whether the sealed file exists, not by the
                            // dialog result alone.
                            var FirstSignFilePath = filePathManager.GetFirstSignBidFilePdfPath(CommonAttributes.parmaterModel);
                            if (filePathManager.ExistFirstSignBidFilePdfPath(CommonAttributes.parmaterModel))
                            {
                                var FirstViewPath = filePathManager.GetFirstSignBidFileViewPdfPath(CommonAttributes.parmaterModel);
                                // Refreshes the view copy so that ShowFirstBidFile, which prefers
                                // it, shows the latest seal.
                                File.Copy(FirstSignFilePath, FirstViewPath, true); //如果上传了相同的文件将会替换
                                CommonAttributes.isFirstBidFileSignState = true;
                                // Both flags live in CommonAttributes; for example, with only the
                                // first envelope sealed the state stays at 2 until the second is
                                // sealed.
                                if (CommonAttributes.isFirstBidFileSignState && CommonAttributes.isSecondBidFileSignState)
                                {
                                    CommonAttributes.TenderFileState = 3;
                                }
                                InitializeButton();

                                // Loads the sealed file itself, not the view copy, and only if the
                                // first envelope is on screen.
                                if (isShowFirstBidFile)
                                {
                                    axHWPostil.LoadFile(FirstSignFilePath);
                                }
                            }
                            else
                            {
                                // Dialog accepted but no sealed file found: the unsigned original
                                // is reloaded.
                                var firstBidFilePdfPath = filePathManager.GetFirstBidFilePdfPath(CommonAttributes.parmaterModel);
                                axHWPostil.LoadFile(firstBidFilePdfPath);
                            }
                        }

                        visibilityLoadingWait = Visibility.Collapsed;
                        visibilityPDFControl = Visibility.Visible;
                    }));
                }
            }
            catch (Exception ex)
            {
                // Puts the viewer back in front of the overlay before reporting the error.
                visibilityLoadingWait = Visibility.Collapsed;
                visibilityPDFControl = Visibility.Visible;
                System.HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("签章失败：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 第二个文件投标文件盖章
        /// </summary>
        private void SecondFileStamp()
        {

            // Mirrors FirstFileStamp for envelope 2, with the same CA check, but leaves the
            // overlay and viewer visibility as they were once the dialog closes.
            string SecondFilePath =
                filePathManager.GetSecondBidFilePdfPath(CommonAttributes.parmaterModel);
            try
            {
                bool isCaExist = false; //CA是否存在
                string certList = SxCaService.vctkGetCertLists("1");
                var certListJson = JObject.Parse(certList);
                if (certListJson["code"].ToString().Trim() != "0")
                {
                    MessageBox.Show("请插入CA！", "提示");
                    return;
                }
                isCaExist = true;
                if (isCaExist == true)
                {
                    Application.Current.Dispatcher.Invoke(new Action(delegate
                    {
                        // The second argument tells the seal window this is envelope 2.
                        var sealWindow = new SXCASeal(SecondFilePath, 2);
                        sealWindow.ShowDialog();
                        if (sealWindow.DialogResult == true)
                        {
                            caType = 0;
                            visibilityPDFControl = Visibility.Visible;

                            // As for the first file, success is judged by whether the sealed file
                            // exists.
                            if (filePathManager.ExistSecondSignBidFilePdfPath(CommonAttributes.parmaterModel))
                            {
                                var SecondSignFilePath = filePathManager.GetSecondSignBidFilePdfPath(CommonAttributes.parmaterModel);
                                var SecondViewPath = filePathManager.GetSecondSignBidFileViewPdfPath(CommonAttributes.parmaterModel);
                                // Refreshes the second envelope's view copy so that
                                // ShowSecondBidFile prefers the new seal.
                                File.Copy(SecondSignFilePath, SecondViewPath, true); //如果上传了相同的文件将会替换
                                CommonAttributes.isSecondBidFileSignState = true;
                                if (CommonAttributes.isFirstBidFileSignState && CommonAttributes.isSecondBidFileSignState)
                                {
                                    CommonAttributes.TenderFileState = 3;
                                }
                                InitializeButton();

                                if (isShowSecondBidFile)
                                {
                                    axHWPostil.LoadFile(SecondSignFilePath);
                                }
                            }
                            else
                            {
                                // Reloads the unsigned second PDF when no sealed file was
                                // produced, whichever envelope is on screen.
                                axHWPostil.LoadFile(SecondFilePath);
                            }
                        }
                    }));
                    return;
                }
            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("签章失败：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 签章窗口
        /// </summary>
        private void ShowSignatureWindow()
        {
            visibilityLoadingWait = Visibility.Visible;
            visibilityPDFControl = Visibility.Collapsed;
            ThreadPool.QueueUserWorkItem(q =>
            {
                Application.Current.Dispatcher.Invoke(new Action(delegate
                {
                    // Modal and bound to this instance, so its bindings reach this view model's
                    // commands; the overlay is lowered only after it closes.
                    SignatureSelect uc = new SignatureSelect();
                    uc.DataContext = this;
                    uc.ShowDialog();

                    visibilityLoadingWait = Visibility.Collapsed;
                    visibilityPDFControl = Visibility.Visible;
                }));
            }
          );
        }

        /// <summary>
        /// 文件加密
        /// </summary>
        private void EncryptionBidFile()
        {
            visibilityLoadingWait = Visibility.Visible;
            visibilityPDFControl = Visibility.Collapsed;
            ThreadPool.QueueUserWorkItem(q =>
            {
                Application.Current.Dispatcher.Invoke(new Action(delegate
                {
                    try
                    {
                        // Modal encryption dialog, run on the UI thread through the queued Invoke.
                        var uc = new UCEncryptionBidFile();
                        uc.ShowDialog();

                        // Only an explicit false result reloads and recomputes; true or null skips
                        // both.
                        if (uc.DialogResult == false)
                        {
                            // Always the first envelope's signed view copy, whichever envelope was
                            // on screen.
                            string path=filePathManager.GetFirstSignBidFileViewPdfPath(CommonAttributes.parmaterModel);
                            if (caType == 0)
                            {
                                axHWPostil.LoadFile(path);
                            }
                            else if (caType == 1)
                            {
                            }

                            InitializeButton();
                        }
                    }
                    catch (Exception ex)
                    {

                        // Errors are only logged, with no message shown; the overlay reset below
                        // still runs because it sits outside the try.
                        System.HandleException.GetInstance().WriteError(ex);
                    }

                    // Reached on both the success and the error path inside the delegate.
                    visibilityLoadingWait = Visibility.Collapsed;
                    visibilityPDFControl = Visibility.Visible;
                }));
            }
          );
        }


        /// <summary>
        /// 签名
        /// </summary>
        private void FileSign()
        {
            visibilityLoadingWait = Visibility.Visible;
            visibilityPDFControl = Visibility.Collapsed;
            ThreadPool.QueueUserWorkItem(q =>
            {
                try
                {
                    Application.Current.Dispatcher.Invoke(new Action(delegate
                    {
                        // Modal signing dialog; buttons are recomputed after it closes, whatever
                        // its result.
                        var ucFileSign = new UCFileSignBidFile();
                        ucFileSign.ShowDialog();
                        InitializeButton();

                        visibilityLoadingWait = Visibility.Collapsed;
                        visibilityPDFControl = Visibility.Visible;
                    }));
                }
                catch (Exception ex)
                {
                    System.HandleException.GetInstance().WriteError(ex);
                    MessageBox.Show("加密失败：" + ex.Message, "提示");
                }
            }
          );
        }

        /// <summary>
        /// 投标文件上传
        /// </summary>
        private void UploadBidFile()
        {
            // Unlike the other queued actions, the service calls here run on the pool thread
            // itself, and only the TestDecryption dialog is marshalled to the UI thread.
            visibilityLoadingWait = Visibility.Visible;
            visibilityPDFControl = Visibility.Collapsed;

            ThreadPool.QueueUserWorkItem(q =>
            {
                try
                {
                    // 根据标包id获取投标报价信息，判断用户是否选择了投标报价一览表
                    var priceInfo = this.gpWsBidPriceInfoDTO.GetModelBycbaId(
                        CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value);
                    // Uploading needs the price summary to be set, the same check that
                    // InitializeButton makes in state 2.
                    if (priceInfo.bidPriceApuId != null)
                    {
                        var secondSignFilePath = filePathManager.GetSecondSignBidFilePdfPath(CommonAttributes.parmaterModel);

                        var firstSignFilePath = filePathManager.GetFirstSignBidFilePdfPath(CommonAttributes.parmaterModel);
                        // Both sealed files must exist, otherwise a missing-file message is shown
                        // and nothing is sent.
                        if (filePathManager.ExistFirstSignBidFilePdfPath(CommonAttributes.parmaterModel) && filePathManager.ExistSecondSignBidFilePdfPath(CommonAttributes.parmaterModel))
                        {
                            // The first envelope's sealed file is uploaded first, and the second
                            // envelope's only if that succeeds, so a failed first upload never sends the second.
                            bool isUploaded = uploadFile.UploadBidFile(CommonAttributes.userLogin.token,  CommonAttributes.parmaterModel.gbaId.Value, firstSignFilePath);

                            if (isUploaded == true)
                            {
                                // The second envelope goes through a separate service method from
                                // the first, and the two are never sent in parallel.
                                isUploaded = uploadFile.UploadTenderPDFFile(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value, secondSignFilePath);
                                if (isUploaded == true)
                                {
                                    Application.Current.Dispatcher.Invoke(new Action(delegate
                                    {
                                        var decryption = new TestDecryption();
                                        decryption.ShowDialog();
                                        // Buttons are recomputed only when TestDecryption closes
                                        // with false.
                                        if (decryption.DialogResult == false)
                                        {
                                            InitializeButton();
                                        }
                                    }));
                                }
                                else
                                {
                                    MessageBox.Show("上传失败！", "提示");
                                }
                            }
                            else
                            {
                                MessageBox.Show("上传失败！", "提示");
                            }
                        }
                        else
                        {
                            MessageBox.Show("投标文件不存在！", "提示");
                        }
                    }
                    else
                    {
                        // Reached when the price summary is missing; no file is uploaded.
                        MessageBox.Show("请先设置投标报价一览表！", "提示");
                    }

                }
                catch (Exception ex)
                {

                    System.HandleException.GetInstance().WriteError(ex);
                    MessageBox.Show("上传投标文件失败：" + ex.Message, "提示");
                }
                // Reached after every branch, including the catch, so the overlay always comes
                // down.
                visibilityLoadingWait = Visibility.Collapsed;
                visibilityPDFControl = Visibility.Visible;
            }
     );

        }

        /// <summary>
        /// 导出加密投标文件
        /// </summary>
        private void ExportSignBidFile()
        {
            // Shown before the save dialog, so it appears even if the user then cancels.
            MessageBoxX.Info("1.请您导出加密后的投标文件。\r\n2.登录交易系统，在[ 投标 ]菜单下找到你报名的项目点击投标按钮\r\n上传您的投标文件并确认投标完成投标操作。\r\n注意：妥善保存您的加密后的投标文件。如您未进行投标操作，将\r\n无法正常参与开标！", null);
            //保存对话框
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Title = "加密的投标文件保存路径";
            //设置文件类型
            sfd.Filter = "ZIP文件(*.zip)|*.zip";

            //默认文件名称
            sfd.FileName = CommonAttributes.parmaterModel.gsName + CommonAttributes.parmaterModel.gsId + "投标文件.zip";

            // For example, gsName "A" and gsId 7 give the default name "A7投标文件.zip", while the
            // temporary zip built below is named "7A.zip".
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //获得文件路径
                string localFilePath = sfd.FileName;

                #region 文件打包
                // The zip source folder is created on first export, because the copies below need
                // it to exist.
                if (!filePathManager.ExistsZipPath(CommonAttributes.parmaterModel))
                {
                    // The folder path comes from the same parmaterModel as the copy targets below.
                    Directory.CreateDirectory(filePathManager.GetZipPath(CommonAttributes.parmaterModel));
                }
                //复制文件
                File.Copy(filePathManager.GetFirstSignBidFilePdfPath(CommonAttributes.parmaterModel), filePathManager.GetFirstSignBidFileZipPath(CommonAttributes.parmaterModel));
                // Copies rather than moves, so after export the signed PDFs and the relation file
                // stay at their working paths for a second export or the upload.
                File.Copy(filePathManager.GetSecondSignBidFilePdfPath(CommonAttributes.parmaterModel), filePathManager.GetSecondSignBidFileZipPath(CommonAttributes.parmaterModel));

                File.Copy(filePathManager.GetRelationFilePath(CommonAttributes.parmaterModel), filePathManager.GetRelationFileZipPath(CommonAttributes.parmaterModel));
                // Must match the file that ZipDirectory writes: GetZipUrlPath, a backslash, gsId
                // followed by gsName, then ".zip".
                string zipFile = filePathManager.GetZipUrlPath(CommonAttributes.parmaterModel) + @"\" + CommonAttributes.parmaterModel.gsId + CommonAttributes.parmaterModel.gsName + ".zip";
                // Packs the zip source folder, which holds the two sealed PDFs and the relation
                // file copied above. The result is then copied over the chosen file with overwrite
                // on, and the temporary zip is deleted; the source folder and its contents are
                // kept.
                Cydebex.Communal.ZipHelper.ZipDirectory(filePathManager.GetZipPath(CommonAttributes.parmaterModel), filePathManager.GetZipUrlPath(CommonAttributes.parmaterModel), CommonAttributes.parmaterModel.gsId + CommonAttributes.parmaterModel.gsName, true);
                //文件拷贝到指定路径
                File.Copy(zipFile, localFilePath, true);

                //删除指定路径
                File.Delete(zipFile);

                // Reached only if every copy and the zip step succeeded; nothing in this method
                // catches exceptions.
                MessageBox.Show("导出成功！", "提示");
                #endregion
            }

        }

        /// <summary>
        /// 初始化按键数据和功能
        /// </summary>
        private void InitializeButton()
        {
            try
            {
                // A fresh display object is filled and assigned once at the end, so the header
                // sees a single change.
                var makeBidFileStateDisplay = new MakeBidFileStateDisplay();
                makeBidFileStateDisplay.gsCode = CommonAttributes.parmaterModel.gsCode;
                makeBidFileStateDisplay.gsName = CommonAttributes.parmaterModel.gsName;
                makeBidFileStateDisplay.gtpCode = CommonAttributes.parmaterModel.gtpCode;
                makeBidFileStateDisplay.gtpName = CommonAttributes.parmaterModel.gtpName;

                // 初始化按键数据
                isFileStampCommand = false;
                // These five flags are cleared before the state is read; the upload flag is not
                // touched here.
                isSetTenderDataCommand = false;
                isEncryptionBidFileCommand = false;//
                isFileSignatureCommand = false;
                isExportSignBidFileCommand = false;
                // Server call on every recompute; if it throws, the catch shows the message and
                // the header keeps its previous display.
                var bidApply = gpWsBidFileMakeQueryBO.GetModel(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value);

                // bidState 0 or -1 is treated as still editable; any other value shows the
                // finished label with all five flags off.
                if (bidApply.bidState == 0 || bidApply.bidState == -1)
                {

                    // Default label, kept for state 0 or any value not listed below.
                    makeBidFileStateDisplay.state = "打开投标文件";
                    // 初始化按键数据
                    switch (CommonAttributes.TenderFileState + "")
                    {
                        // TenderFileState + "" turns the state into text, so a state of 2 matches
                        // case "2".
                        case "1":
                            makeBidFileStateDisplay.state = "关联页码";
                            break;
                        case "2":
                            // State 2 enables sealing only once a price summary exists; otherwise
                            // the label asks for the price to be set.
                            var priceInfo = gpWsBidPriceInfoDTO.GetModelBycbaId(CommonAttributes.userLogin.token, CommonAttributes.parmaterModel.gbaId.Value);
                            if (priceInfo.bidPriceApuId != null)
                            {
                                makeBidFileStateDisplay.state = "盖章";
                                isFileStampCommand = true;
                            }
                            else
                            {
                                makeBidFileStateDisplay.state = "设置报价";
                                isFileStampCommand = false;
                            }

                            // Setting the tender data stays available in state 2 either way.
                            isSetTenderDataCommand = true;
                            break;
                        case "3":
                            // States 3, 4 and 5 each enable exactly one action: encryption,
                            // signing or export.
                            makeBidFileStateDisplay.state = "加密";
                            isEncryptionBidFileCommand = true;
                            break;
                        case "4":
                            makeBidFileStateDisplay.state = "签名";
                            isFileSignatureCommand = true;
                            break;
                        case "5":
                            makeBidFileStateDisplay.state = "导出加密的投标文件";
                            isExportSignBidFileCommand = true;
                            break;
                    }
                }
                else
                {
                    // The bid is already complete on the server, so every workflow button stays
                    // off.
                    makeBidFileStateDisplay.state = "完成投标";
                    isSetTenderDataCommand = false;
                }



                // Assigning through the property raises the change that refreshes the header view.
                this.makeBidFileStateDisplay = makeBidFileStateDisplay;
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this shows the raw exception message with no caption.
                System.HandleException.GetInstance().WriteError(ex);
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 休眠事件
        /// </summary>
        /// <param name="ms"></param>
        static void MySleep(uint ms)
        {

            // Busy-waits, holding the thread for the whole interval. The unsigned subtraction
            // still gives the right elapsed time when the tick counter wraps past its maximum.
            uint now = GetTickCount();
            while (GetTickCount() - now < ms) ;
        }

        #endregion
        #endregion

        #region 属性改变事件

        /// <summary>
        /// Raised by OnPropertyChanged for every property setter in this class.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name passed must match the binding path exactly, including the lower-case first
        /// letters that several properties here use.
        /// </summary>
        protected internal virtual void OnPropertyChanged(string propertyname)
        {
            // With no subscribers nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this,
                    new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion

    }
}
