/*
 * Main window of the desktop client: it shows the version, a live clock and the signed-in user,
 * and hosts the tender list plus a modal overlay. The constructor wires everything up. A
 * one-second timer refreshes the clock and polls the network, static NoticeEventHelper events open
 * and close the overlay, and a WebSocket carries the login token so the server can end this
 * session when the same account logs in elsewhere. Closing asks for confirmation and signs out.
 * The Closed handler undoes the constructor's subscriptions and stops the timer. An update button
 * compares versions and hands off to an external updater, then ends this process.
 */
using Microsoft.Win32;
using Motor.Communal;
using Motor.Controls;
using Motor.Services;
using Motor.TenderData;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;
using WebSocketSharp;

namespace MotorTender {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : WindowBase {
        /// <summary>
        /// Native connectivity query from wininet, called once per timer tick through
        /// IsConnectInternet; only its boolean result is used.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(int Description, int ReservedValue);
        /// <summary>
        /// Raises Elapsed on a thread-pool thread, so every UI change in time_Elapsed is marshalled
        /// through the Dispatcher.
        /// </summary>
        private System.Timers.Timer time = new System.Timers.Timer();
        private System.Windows.Forms.NotifyIcon notifyIcon = null;
        private WebSocket webSocket = null;
        /// <summary>
        /// Offline ticks left before the network prompt is shown. It starts at 1, so the first
        /// offline tick prompts immediately.
        /// </summary>
        private int countDown = 1;
        public MainWindow() {
            try {
                InitializeComponent();

                // The same ClientVersion setting is read again in DetectUpdates as the current
                // version to compare against.
                string ClientVersion = ConfigurationManager.AppSettings["ClientVersion"];
                tbkVersion.Text = ClientVersion;
                tbkDate.Text = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss");

                //控制时间显示
                time.Interval = 1000;
                // AutoReset keeps the timer firing every 1000 ms until WindowBase_Closed stops it.
                time.AutoReset = true;
                time.Elapsed += time_Elapsed;
                time.Start();
                
                //绑定窗体显示
                NoticeEventHelper.ModalWindowShow += NoticeEventHelper_ModalWindowShow;
                // NoticeEventHelper is static, so these subscriptions keep this window reachable
                // until WindowBase_Closed removes them.
                NoticeEventHelper.ModalWindowClose += NoticeEventHelper_ModalWindowClose;

                //绑定用户登陆名
                txtLogName.Text = CommonAttributes.userLogin.user.auName;

                //唯一登陆主机
                StartWebSocket();

                // This is the last step in the try block, so the loading overlay is only hidden if
                // every earlier step succeeded.
                this.MainLoadingWait.Visibility = Visibility.Collapsed;
            } catch (Exception ex) {
                HandleException.GetInstance().WriteError(ex);
            }
        }
        /// <summary>
        /// 开启WebSocket连接
        /// </summary>
        private void StartWebSocket(){
            try {
                string url = "ws://" + CommonAttributes.selectAddress + "/websocket/gpToolsLoginWebSocketServer";
                webSocket = new WebSocket(url);
                // Handlers are attached before Connect so that the server's first reply to the
                // token is not missed.
                webSocket.OnMessage += OnMessageWebSocket;
                webSocket.OnClose += CloseOperation;
                webSocket.Connect();
                // The token identifies this login to the server, which answers with messages read
                // in OnMessageWebSocket. Any failure here is logged and shown, and the window
                // keeps running without the socket.
                webSocket.Send(CommonAttributes.userLogin.token);
            } catch (Exception ex) {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show(ex.Message, "提示");                
            }
        }
        /// <summary>
        /// Runs on the WebSocket's thread. A trimmed payload of "1" is treated as the normal reply,
        /// and any other text means this session is no longer valid.
        /// </summary>
        private void OnMessageWebSocket(object sender, MessageEventArgs e) {
            try {
                // The Trim lets a reply such as "1\n" still count as valid.
                if (e.Data.ToString().Trim() != "1") {
                    this.Dispatcher.Invoke(new System.Action(() => {
                        LoginWindow objLogin = new LoginWindow();
                        objLogin.Show();
                        // The session ended elsewhere: close without the exit prompt, which would shut the new login down.
                        this.Closing -= WindowBase_Closing;
                        this.Close();
                    }));
                }
            } catch (Exception ex) {
                HandleException.GetInstance().WriteError(ex);
            }
        }
        /// <summary>
        /// Any close of the socket ends the whole process after the message box. This is why
        /// WindowBase_Closed detaches this handler before closing the socket itself.
        /// </summary>
        private void CloseOperation(object sender, CloseEventArgs e) {
            try {
                this.Dispatcher.Invoke(new System.Action(() => {
                    MessageBox.Show("与服务器通信时发生异常！请重新登陆!", "提示");
                    System.Environment.Exit(0);
                }));
            } catch (Exception ex) {
                HandleException.GetInstance().WriteError(ex);
            }
        }
        private void CloseWebSocket() {
            if (webSocket != null) {
                webSocket.Close();
            }
        }
        /// <summary>
        /// The clock is refreshed every tick before the connectivity check, so an exception from
        /// IsConnectInternet skips only the network indicator for that tick.
        /// </summary>
        private void time_Elapsed(object sender, ElapsedEventArgs e) { 
            try{
                this.Dispatcher.Invoke(new Action(() => {
                    tbkDate.Text = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss");
                }));
                if (!IsConnectInternet()) {
                    // Trace: online resets the counter to 1. The first offline tick takes it to 0,
                    // which shows the prompt and sets it to 15. The next 15 offline ticks count it
                    // down to 0, so the prompt repeats about every 15 seconds while the link stays
                    // down.
                    --countDown;
                    this.Dispatcher.Invoke(new Action(() => {
                        btnNetwork.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Red);
                        btnNetwork.ToolTip = "网络连接中断,请检查本机网络连接...";
                        if (countDown == 0) {
                            ControlPromptForm.ShowPrompForm("网络连接中断,请检查本机网络连接...");
                            countDown = 15;
                        }
                    }));
                } else {
                    // Back online, the counter is reset so the next outage prompts on its first
                    // tick again.
                    countDown = 1;
                    this.Dispatcher.Invoke(new Action(() => {
                        btnNetwork.Foreground = new SolidColorBrush(System.Windows.Media.Colors.White);
                        btnNetwork.ToolTip = "网络连接正常...";
                    }));
                }
            }catch(Exception ex){
                HandleException.GetInstance().WriteError(ex);
            }
        }
        /// <summary>
        /// 判断网络连接是否正常
        /// </summary>
        /// <returns></returns>
        public static bool IsConnectInternet() {
            try {
                int desc = 0;
                // The first argument is passed by value and not read back; only the returned
                // connected/not-connected flag matters.
                return InternetGetConnectedState(desc
                 , 0);
            } catch (Exception ex) {
                HandleException.GetInstance().WriteError(ex);
                // The exception is logged here and rethrown, and time_Elapsed's catch block logs
                // it again.
                throw ex;
            }
        }
        /// <summary>
        /// 初始化托盘工具
        /// </summary>
        private void InitialTray() {
            notifyIcon = new System.Windows.Forms.NotifyIcon();
            notifyIcon.Text = "示例集团-投标文件制作工具";
            notifyIcon.Icon = new Icon("Logo.ico");
            notifyIcon.Visible = true;
            //打开菜单项
            notifyIcon.MouseClick += notifyIcon_MouseClick;
            //退出菜单项
            System.Windows.Forms.MenuItem exit = new System.Windows.Forms.MenuItem("退出系统");
            exit.Click += new EventHandler(exit_Click);
            //关联托盘控件
            System.Windows.Forms.MenuItem[] children = new System.Windows.Forms.MenuItem[] { exit };
            notifyIcon.ContextMenu = new System.Windows.Forms.ContextMenu(children);
            this.StateChanged += SysTray_StateChanged;
        }
        /// <summary>
        /// 系统托盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SysTray_StateChanged(object sender, EventArgs e) {
            // Minimising hides the window instead of leaving it on the taskbar; the tray icon's
            // left click shows it again.
            if (this.WindowState == WindowState.Minimized) {
                this.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// 退出菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exit_Click(object sender, EventArgs e) {
            this.Visibility = Visibility.Collapsed;
            // The default button is No, so pressing Enter keeps the application running.
            if (System.Windows.MessageBox.Show("确定要关闭吗?", "退出", MessageBoxButton.YesNo, MessageBoxImage.Question,MessageBoxResult.No) == MessageBoxResult.Yes) {
                notifyIcon.Dispose(); //释放资源 
                System.Windows.Application.Current.Shutdown();
            }
            // Reached only when the user declines, restoring the window that was collapsed while
            // the question was shown.
            this.Visibility = Visibility.Visible;

        }
        /// <summary>
        /// 打开菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIcon_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {

            // A left click toggles between hidden and visible, and Activate brings the window to
            // the front when it is shown.
            if (e.Button == System.Windows.Forms.MouseButtons.Left) {
                if (this.Visibility == System.Windows.Visibility.Visible) {
                    this.Visibility = System.Windows.Visibility.Hidden;
                } else {
                    this.Visibility = System.Windows.Visibility.Visible;
                    this.Activate();
                }
            }
            

            
        }
        /// <summary>
        /// Puts the tender list in the main content area once the window has loaded.
        /// </summary>
        private void WindowBase_Loaded(object sender, RoutedEventArgs e) { 
            //加载第一个主窗体界面
            gridContent.Children.Add(new UCTenderList());
        }
        /// <summary>
        /// OK signs the token out on the server before shutting the application down; Cancel sets
        /// e.Cancel so the window stays open.
        /// </summary>
        private void WindowBase_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                MessageBoxResult dr = System.Windows.MessageBox.Show("确定退出系统!", "关闭提示", MessageBoxButton.OKCancel,MessageBoxImage.Question);
                
                if (dr == MessageBoxResult.OK) {
                    UserLogin userLogin = new UserLogin();
                    userLogin.SignOut(CommonAttributes.userLogin.token);
                    System.Windows.Application.Current.Shutdown();
                } else {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                HandleException.GetInstance().WriteError(ex);
            }
        }
        /// <summary>
        /// Undoes the constructor's wiring: it stops the timer and removes the static event
        /// handlers. It also detaches the socket handlers before CloseAsync, so this deliberate
        /// close does not trigger CloseOperation's message and Environment.Exit.
        /// </summary>
        private void WindowBase_Closed(object sender, EventArgs e) {
            time.Stop();
            NoticeEventHelper.ModalWindowShow -= NoticeEventHelper_ModalWindowShow;
            NoticeEventHelper.ModalWindowClose -= NoticeEventHelper_ModalWindowClose;
            if (webSocket != null) {
                webSocket.OnMessage -= OnMessageWebSocket;
                webSocket.OnClose -= CloseOperation;
                webSocket.CloseAsync();
            }
        }
        private void btnUpdate_Click(object sender, RoutedEventArgs e) {
            DetectUpdates();
        }
        /// <summary>
        /// 监测更新
        /// </summary>
        private void DetectUpdates() {
                
            try {
                    string SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
                    
                    DownLoadTool downLoadTool = new DownLoadTool();
                    // Asks the server for the latest version under the key "2", the same value
                    // passed as the first updater argument.
                    string newVersion = downLoadTool.QueryVersionNumber("2");
                    string nowVersion = ConfigurationManager.AppSettings["ClientVersion"];

                    // Version compares numerically by component, so a server version of 1.0.10 is
                    // newer than a local 1.0.9, whereas a string comparison would order them the
                    // other way. A malformed version string throws, and the catch block reports
                    // the update as failed.
                    Version vNewVersion = new Version(newVersion);
                    Version vNowVersion = new Version(nowVersion);
                    if (vNewVersion > vNowVersion) {
                        ThreadPool.QueueUserWorkItem((o) => {
                            string UpdateToolAddress = AppDomain.CurrentDomain.BaseDirectory;
                            // The address and install path are URL-encoded so they contain no
                            // spaces and stay single tokens once the arguments are joined with
                            // spaces below.
                            string[] updaterArguments = new string[4] { "2", System.Web.HttpUtility.UrlEncode("http://" + ConfigurationManager.AppSettings["webAddress"]), System.Web.HttpUtility.UrlEncode(SelectedPath), "MotorInvitationTender" };
                            string argumentStrList = "";
                            foreach (string argument in updaterArguments) {
                                argumentStrList = argumentStrList + argument + " ";
                            }
                            // Trim removes the trailing space left by the loop, e.g. "2 <address>
                            // <path> MotorInvitationTender".
                            argumentStrList = argumentStrList.Trim();
                            ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("cmd.exe");
                            psi.UseShellExecute = false;
                            psi.RedirectStandardOutput = true;
                            psi.RedirectStandardInput = true;
                            psi.RedirectStandardError = true;
                            psi.CreateNoWindow = true;
                            psi.Arguments = argumentStrList;
                            psi.FileName = UpdateToolAddress + "UpdateDir\\AutoUpdater.exe";
                            // The process is started on the UI thread and this client then exits
                            // at once, leaving the updater free to replace its files.
                            System.Windows.Application.Current.Dispatcher.Invoke(new System.Action(() => {
                                System.Diagnostics.Process.Start(psi);
                                //退出登陆系统
                                System.Environment.Exit(0);
                            }));
                     
          
                        });
                    }
            } catch (Exception ex) {
                HandleException.GetInstance().WriteError(ex);
                MessageBox.Show("更新工具失败！");
            }
        }
        private void btnModalClose_Click(object sender, RoutedEventArgs e) {
            try {
                // Clearing the content removes the hosted control, so the next ModalWindowShow
                // starts from an empty overlay. NoticeEventHelper_ModalWindowClose repeats these
                // same steps for closes raised from code.
                CommonAttributes.TenderFileState = 0;
                gridModalContent.Children.Clear();
                gridModalWindow.Visibility = Visibility.Collapsed;
            } catch (Exception ex) {
                HandleException.GetInstance().WriteError(ex);
            }
        }
        private void NoticeEventHelper_ModalWindowClose() {
            try {
                CommonAttributes.TenderFileState = 0;
                gridModalContent.Children.Clear();
                gridModalWindow.Visibility = Visibility.Collapsed;
            } catch (Exception ex) {
                HandleException.GetInstance().WriteError(ex);
            }
        }
        /// <summary>
        /// elementControl is cast with as, so a non-UserControl becomes null, Children.Add throws,
        /// and the error is only logged. A null argument is ignored without showing anything.
        /// </summary>
        private void NoticeEventHelper_ModalWindowShow(object elementControl, string title) {
            try {
                if (elementControl != null) {
                    UserControl control = elementControl as UserControl;
                    tbkTitle.Text = title;
                    gridModalContent.Children.Add(control);
                    gridModalWindow.Visibility = Visibility.Visible;
                }
            } catch (Exception ex) {
                HandleException.GetInstance().WriteError(ex);
            }
        }
        private void UpdateConfig(string xmlFile,string version) {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.Load(xmlFile);
            XmlNodeList xNodeLst = xDoc.GetElementsByTagName("add");
            for (int i = 0; i < xNodeLst.Count; i++) {
                XmlAttribute xAttr = xNodeLst[i].Attributes["key"];
                if (xAttr.Value == "ClientVersion") {
                    xAttr = xNodeLst[i].Attributes["value"];
                    xAttr.Value = version;
                    break;
                }
            }
            xDoc.Save(xmlFile);
            ConfigurationManager.RefreshSection("appSettings");
        }
        
    }
}
