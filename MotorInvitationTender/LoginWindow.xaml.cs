/*
 * Runs the login window. On construction it deletes a stored user file, binds the single account
 * login type and reads the service address from app settings. It then compares a server version
 * with the configured client version, possibly handing off to an updater, and restores saved
 * credentials from Config.ini. Both the login button and a saved auto-login flag only start a
 * three-second DispatcherTimer, and its tick runs AutoLogin_Click. That method validates the
 * inputs, calls the login service, rewrites Config.ini, stores the returned user in the shared
 * CommonAttributes and opens MainWindow. Cancelling and each failure path switch the timer off and
 * show the login grid again.
 */
using Motor.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;


namespace MotorTender {
    /// <summary>
    /// LoginWindow
    /// </summary>
    public partial class LoginWindow : System.Windows.Window {
        /// <summary>
        /// Drives every login attempt: its Tick is AutoLogin_Click, and enabling it schedules the
        /// attempt one interval later.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer autoLoginTimer = new System.Windows.Threading.DispatcherTimer();
        
        /// <summary>
        /// Written into Config.ini as the loginKeyNumber field on each successful login.
        /// </summary>
        private string loginKeyNumber = "";

        /// <summary>
        /// LoginWindow 构造函数
        /// </summary>
        public LoginWindow()
        {
            //强制清空登陆文件
            Cydebex.Communal.DirectoryHelper.DeleteFileFromDirectory(new Motor.Communal.FilePathManager().userFile, true);
            // Both deletions run before any control exists, so a user file left from an earlier
            // session is gone before the window loads.
            Cydebex.Communal.DirectoryHelper.DeleteFile(new Motor.Communal.FilePathManager().userFile);

            // The order matters: controls must exist before the binding methods touch them, the
            // timer needs its Tick wired before LoadLoginData can enable it, and cbLogType needs
            // its default "1" before LoadLoginData reads SelectedValue.
            InitializeComponent();
            InitDispatcherTimer();
            BindLogType();
            BindLogAddress();
            DetectUpdates();
            LoadLoginData("InitLogin");
        }

        private void DetectUpdates()
        {

            try
            {
                string SelectedPath = System.AppDomain.CurrentDomain.BaseDirectory;

                Motor.Communal.DownLoadTool downLoadTool = new Motor.Communal.DownLoadTool();
                // A null or malformed reply from the server makes the Version constructor below
                // throw, which lands in the catch and shows the update failure message.
                string versionNumber = downLoadTool.QueryVersionNumber("2");


                string version = System.Configuration.ConfigurationManager.AppSettings["ClientVersion"];

                System.Version newVersion = new System.Version(versionNumber);
                System.Version curVersion = new System.Version(version);
                // Version compares component by component, so a server value of "1.2.10" is newer
                // than a local "1.2.9", although a plain string comparison would rank them the
                // other way.
                if (newVersion > curVersion)
                {
                    // The work is queued, so the constructor goes on to load login data meanwhile.
                    // Errors inside the queued work happen after this method returned and do not
                    // reach the catch below.
                    System.Threading.ThreadPool.QueueUserWorkItem((object state) =>
                    {
                        string UpdateToolAddress = System.AppDomain.CurrentDomain.BaseDirectory;
                        string[] Sparameters = new string[] { "2"
                    ,System.Web.HttpUtility.UrlEncode("http://"+System.Configuration.ConfigurationManager.AppSettings["webAddress"])
                    ,System.Web.HttpUtility.UrlEncode(SelectedPath)
                    ,"MotorInvitationTender"
                    };
                        string arguments = "";
                        foreach (string str in Sparameters)
                        {
                            arguments = arguments + str + " ";
                        }
                        // Removes the single trailing space that the loop leaves after the last
                        // argument.
                        arguments = arguments.Trim();
                        System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("cmd.exe");
                        psi.UseShellExecute = false;   //必设为false，才能获取返回值
                        psi.RedirectStandardOutput = true;
                        psi.RedirectStandardInput = true;
                        psi.RedirectStandardError = true;
                        psi.CreateNoWindow = true;
                        psi.Arguments = arguments;
                        // This replaces the cmd.exe passed to the constructor, so the updater
                        // executable itself is what gets started.
                        psi.FileName = UpdateToolAddress + @"UpdateDir\AutoUpdater.exe";
                        // Starting the updater and exiting are marshalled to the UI thread. Invoke
                        // blocks the pool thread until both have run, and Exit(0) ends the whole
                        // process at once.
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            System.Diagnostics.Process.Start(psi);
                            System.Environment.Exit(0);
                        }));
                    });
                }

            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
                System.Windows.MessageBox.Show("更新工具失败！");
            }
        }

        /// <summary>
        /// 检查JRE是否安装
        /// </summary>
        private void CheckJre()
        {
            #region JreAppv1.1为安装，检查安装


            // A value of "0" means the component is not yet recorded as installed; any other
            // value, or a missing key, skips the check.
            string JreAppv1 = System.Configuration.ConfigurationManager.AppSettings["IsInstallJRE"];
            if (JreAppv1 == "0")
            {
                // When the component is found, "1" is persisted to the executable's config file.
                // RefreshSection makes later AppSettings reads see the new value without
                // restarting.
                if (Motor.Communal.CheckJRE.IsAlreadyInstalled("证书应用环境卸载程序"))
                {
                    //已安装,将 JreAppv1.1改为已安装（1）
                    System.Configuration.Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                    configuration.AppSettings.Settings["IsInstallJRE"].Value = "1";
                    configuration.AppSettings.SectionInformation.ForceSave = true;
                    configuration.Save(System.Configuration.ConfigurationSaveMode.Modified);
                    System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                }
                else
                {
                    // Blocks until the installer exits, then checks again and ends the process if
                    // the component is still absent. The flag stays "0" after a successful
                    // install, so the next run detects it and writes "1".
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start("证书应用环境安装程序V3.2.1.exe");
                    p.WaitForExit();
                    //再次检查
                    if (!Motor.Communal.CheckJRE.IsAlreadyInstalled("证书应用环境卸载程序"))
                    {
                        System.Environment.Exit(0);
                    }

                }

            }

            #endregion
            #region PDF电子印章OCX控件 V4.3.4

            // Same detect, persist or install-and-recheck sequence as above, for the second
            // component and its own config flag.
            string BJCAPDFclientv4 = System.Configuration.ConfigurationManager.AppSettings["IsInstallBJCAPDFClient"];
            if (BJCAPDFclientv4 == "0")
            {
                if (Motor.Communal.CheckJRE.IsAlreadyInstalled("PDF电子印章OCX控件 V4.3.4"))
                {
                    //已安装,将 IsInstallBJCAPDFClient改为已安装（1）
                    System.Configuration.Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                    configuration.AppSettings.Settings["IsInstallBJCAPDFClient"].Value = "1";
                    configuration.AppSettings.SectionInformation.ForceSave = true;
                    configuration.Save(System.Configuration.ConfigurationSaveMode.Modified);
                    System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                }
                else
                {
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start("PDF电子印章OCX控件V4.3.4.exe");
                    p.WaitForExit();
                    //再次检查
                    if (!Motor.Communal.CheckJRE.IsAlreadyInstalled("PDF电子印章OCX控件 V4.3.4"))
                    {
                        System.Environment.Exit(0);
                    }

                }

            }



            #endregion
        }

        /// <summary>
        /// 检查腾翔是否安装成功
        /// </summary>
        private bool CheckTengXiang()
        {
            // Any value other than "0", including a missing key (null), returns true without
            // checking.
            string IsInstallTengXiang = System.Configuration.ConfigurationManager.AppSettings["IsInstallTengXiang"];
            if (IsInstallTengXiang == "0")
            {
                // If detected, the flag is persisted as "1" and the method returns true, following
                // the same config-save steps as CheckJre.
                if (Motor.Communal.CheckJRE.IsTengXiangAlreadyInstalled("河北腾翔电子签章客户端-电子招投标通用版单机版(WEB+FORM+PDF+WEBPDF+TSCtrl)4.2"))
                {
                    //已安装,将 腾翔签章软件是否安装IsInstallTengXiang较行为已安装（1）
                    System.Configuration.Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                    configuration.AppSettings.Settings["IsInstallTengXiang"].Value = "1";
                    configuration.AppSettings.SectionInformation.ForceSave = true;
                    configuration.Save(System.Configuration.ConfigurationSaveMode.Modified);
                    System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                    return true;
                }
                else
                {
                    // Unlike CheckJre, this does not wait for the installer and returns false
                    // right away.
                    System.Diagnostics.Process.Start("腾翔签章单机版.exe");
                    return false;
                }

            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 初始化 DispatcherTimer
        /// </summary>
        private void InitDispatcherTimer()
        {
            // The three seconds are the window in which the cancel button can stop an automatic or
            // manual login before AutoLogin_Click runs.
            autoLoginTimer.Interval = TimeSpan.FromSeconds(3);
            autoLoginTimer.Tick += new EventHandler(AutoLogin_Click);
            // The timer starts disabled; LoadLoginData turns it on for a saved auto-login, and
            // btnLogin_Click turns it on for a manual login.
            autoLoginTimer.IsEnabled = false;
        }

        /// <summary>
        /// 绑定登陆方式
        /// </summary>
        private void BindLogType()
        {
            try
            {
                // Only key "1" (account login) is offered; the "-1" branches elsewhere find no
                // matching item in this list.
                List<Motor.Model.DictionaryModel> modelval = new List<Motor.Model.DictionaryModel>()
                 {
                    new Motor.Model.DictionaryModel(){Key="1", KeyValue="账号登录" },
                 };

                cbLogType.ItemsSource = modelval;
                cbLogType.DisplayMemberPath = "KeyValue";
                cbLogType.SelectedValuePath = "Key";
                // LoadLoginData later calls SelectedValue.ToString() unconditionally, so this
                // default keeps it from being null when no saved data changes it.
                cbLogType.SelectedValue = "1";

            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
            }


        }

        /// <summary>
        /// 绑定登陆地址
        /// </summary>
        private void BindLogAddress()
        {
            try
            {
			    // The AppSettings indexer returns null for a missing key, so that case stores null
			    // instead of reaching the catch.
			    Motor.Communal.CommonAttributes.selectAddress = System.Configuration.ConfigurationManager.AppSettings["serviceAddress"];
            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
                System.Windows.MessageBox.Show("初始化登陆平台失败！", "提示");
            }
        }

        /// <summary>
        /// 获取 Config.ini 文件中保存的登陆信息
        /// </summary>
        private void LoadLoginData(string logType)
        {
            try
            {
				
                string automaticLogin = "";
                // The relative path resolves against the process's current directory, the same
                // place AutoLogin_Click writes the file.
                if (System.IO.File.Exists("Config.ini"))
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader("Config.ini"))
                    {
                        string data = reader.ReadToEnd();
                        // The whole file is Base64 text that wraps JSON, matching the Base64Encode
                        // done before writing in AutoLogin_Click.
                        data = Motor.Communal.Encryption.Base64Decode(data);
                        Newtonsoft.Json.Linq.JObject jObj = Newtonsoft.Json.Linq.JObject.Parse(data);

                        // && binds tighter than ||, so this reads as (saved logType equals the
                        // requested one) or (this is the initial load). At startup the saved data
                        // is applied whatever its type; after a selection change to "1" it is
                        // applied only if the file also says "1".
                        if (jObj["logType"] != null && jObj["logType"].ToString() == logType || logType == "InitLogin")
                        {
                            if (jObj.Property("RememberPassWord") != null &&
                                jObj["RememberPassWord"].ToString().ToLower() == "true")
                            {
                                // If the file has no logType this throws, and the catch hides the
                                // cancel grid and disables the timer. Types other than "1" and
                                // "-1" fall back to "1" below.
                                cbLogType.SelectedValue = jObj["logType"].ToString();

                                if (jObj["logType"].ToString() == "1" || jObj["logType"].ToString() == "-1")
                                {
                                    cbLogType.SelectedValue = jObj["logType"].ToString();
                                }
                                else
                                {
                                    cbLogType.SelectedValue = "1";
                                }
                                if (cbLogType.SelectedValue.ToString() == "1")
                                {
                                    txtloginName.Text = jObj["logName"].ToString();
                                    // The AES key is the MD5 of the login name. The saved password
                                    // was Base64-encoded and then AES-encrypted, so it is
                                    // decrypted first and Base64-decoded second.
                                    string keyNumber = Motor.Communal.Encryption.MD5Encrypt(jObj["logName"].ToString());
                                    string pwd = Motor.Communal.Encryption.AesDecryptToBase64String(jObj["logPwd"].ToString(), keyNumber);
                                    pwd = Motor.Communal.Encryption.Base64Decode(pwd);
                                    txtPwd.Password = pwd;
                                }
                                ckRememberPassWord.IsChecked = true;
                                // For "-1" the name and remember-password controls are hidden and
                                // any restored password is cleared.
                                if (cbLogType.SelectedValue.ToString() == "-1")
                                {
                                    BorderByLoginName.Visibility = System.Windows.Visibility.Hidden;
                                    spRememberPassword.Visibility = System.Windows.Visibility.Hidden;
                                    txtPwd.Password = "";
                                }
                            }
                        }
                        else
                        {
                            txtloginName.Text = "";
                            txtPwd.Password = "";
                            ckAutomaticLogin.IsChecked = false;
                            ckRememberPassWord.IsChecked = false;
                        }
                        // Read whether or not the logType matched, so a saved auto-login flag can
                        // still start the timer after the fields were cleared.
                        if (jObj.Property("AutomaticLogin") != null)
                        {
                            automaticLogin = jObj["AutomaticLogin"].ToString();
                        }


                    }
                }
                // Runs even without Config.ini, using the default "1", which gives a height of
                // 215. A null selection would throw here and be handled by the catch.
                SetLoginLoadingWaitHeight(cbLogType.SelectedValue.ToString());

                // Only the exact lowercase string "true" triggers auto-login, which is the value
                // AutoLogin_Click writes in its auto-login branch.
                if (automaticLogin == "true")
                {
                    ckAutomaticLogin.IsChecked = true;
                    CancelGrid.Visibility = System.Windows.Visibility.Visible;
                    autoLoginTimer.IsEnabled = true;

                }
            }
            catch
            {
                CancelGrid.Visibility = System.Windows.Visibility.Hidden;
                loginGrid.Visibility = System.Windows.Visibility.Visible;
                autoLoginTimer.IsEnabled = false;
            }
        }

        /// <summary>
        /// 自动登陆
        /// </summary>
        private void AutoLogin_Click(object sender, EventArgs e)
        {
            try
            {
				

                bool checkLogin = true;
                Motor.Model.GpWsLoginDTO LogModel = new Motor.Model.GpWsLoginDTO();
                // SelectedValue holds the string Key of the selected DictionaryModel. For "-1" no
                // fields are set, so Login receives the DTO with its default values.
                switch (cbLogType.SelectedValue as string)
                {
                    case "1"://账户登动
                        // Empty or whitespace-only input shows a prompt and clears checkLogin, so
                        // no service call is made.
                        if (txtloginName.Text.Trim() == "")
                        {
                            checkLogin = false;
                            System.Windows.MessageBox.Show("请输入用户名", "提示");
                        }
                        else if (txtPwd.Password.Trim() == "")
                        {
                            checkLogin = false;
                            System.Windows.MessageBox.Show("请输入密码", "提示");
                        }
                        else
                        {
                            LogModel.loginType = 1;
                            LogModel.roleType = 3;
                            LogModel.account = txtloginName.Text.Trim();
                            LogModel.password = txtPwd.Password.Trim();
                        }
                        break;

                    case "-1"://证书登陆
                        break;
                }
                if (checkLogin)
                {
                    string logType = cbLogType.SelectedValue.ToString().Trim();
                    string logAddress = Motor.Communal.CommonAttributes.selectAddress;

                    Motor.Services.UserLogin userLogin = new Motor.Services.UserLogin();
                    // A null result means the login was rejected; a thrown exception goes to the
                    // catch, which logs it and shows its message.
                    Motor.Model.UserLogin userData = userLogin.Login(LogModel);
                    if (userData != null)
                    {
                        // Stopped before anything else so no further tick repeats the login while
                        // the file is written and the windows switch.
                        autoLoginTimer.IsEnabled = false;
                        // FileMode.Create truncates an existing file, so each successful login
                        // replaces the whole saved record.
                        using (System.IO.FileStream configStram = new System.IO.FileStream("Config.ini", System.IO.FileMode.Create))
                        {
                            // With auto-login on, the password is always saved; otherwise only
                            // when remember-password is checked, and an empty string is encrypted
                            // in its place.
                            if (ckAutomaticLogin.IsChecked.Value)
                            {
                                string keyNumber = Motor.Communal.Encryption.MD5Encrypt(txtloginName.Text);
                                string pwd = Motor.Communal.Encryption.Base64Encode(txtPwd.Password);
                                pwd = Motor.Communal.Encryption.AesEncryptToBase64String(pwd, keyNumber);
                                // The login name goes through JsonConvert.ToString, which quotes
                                // and escapes it. IsChecked renders as "True" or "False", which
                                // LoadLoginData lowercases before comparing with "true".
                                string InsertStr = "{\"loginKeyNumber\":\"" + loginKeyNumber + "\",\"logType\":\"" + logType + "\",\"logName\":" + Newtonsoft.Json.JsonConvert.ToString(txtloginName.Text) + ",\"logPwd\":\"" + pwd + "\",\"RememberPassWord\":\"" + ckRememberPassWord.IsChecked + "\",\"AutomaticLogin\":\"true\"}";
                                InsertStr = Motor.Communal.Encryption.Base64Encode(InsertStr);
                                configStram.Write(System.Text.Encoding.UTF8.GetBytes(InsertStr), 0, System.Text.Encoding.UTF8.GetBytes(InsertStr).Length);
                            }
                            else
                            {
                                string keyNumber = Motor.Communal.Encryption.MD5Encrypt(txtloginName.Text);
                                // The password is kept only when the user asked to remember it.
                                string pwd = ckRememberPassWord.IsChecked.Value ? Motor.Communal.Encryption.Base64Encode(txtPwd.Password) : "";
                                pwd = Motor.Communal.Encryption.AesEncryptToBase64String(pwd, keyNumber);
                                string InsertStr = "{\"loginKeyNumber\":\"" + loginKeyNumber + "\",\"logType\":\"" + logType + "\",\"logName\":" + Newtonsoft.Json.JsonConvert.ToString(txtloginName.Text) + ",\"logPwd\":\"" + pwd + "\",\"RememberPassWord\":\"" + ckRememberPassWord.IsChecked + "\",\"AutomaticLogin\":\"false\"}";
                                InsertStr = Motor.Communal.Encryption.Base64Encode(InsertStr);
                                configStram.Write(System.Text.Encoding.UTF8.GetBytes(InsertStr), 0, System.Text.Encoding.UTF8.GetBytes(InsertStr).Length);
                            }
                        }


                        // This shared user also supplies the token that App's global exception
                        // handlers sign out with.
                        Motor.Communal.CommonAttributes.userLogin = userData;

                        // MainWindow is created before this window closes, so an open window is
                        // still registered with the application and the default last-window
                        // shutdown mode does not end it.
                        MainWindow _m = new MainWindow();
                        this.Close();
                        _m.Show();
                    }
                    else
                    {
                        // A rejected login restores the form and turns the timer off before
                        // showing the failure message.
                        CancelGrid.Visibility = System.Windows.Visibility.Hidden;
                        loginGrid.Visibility = System.Windows.Visibility.Visible;
                        autoLoginTimer.IsEnabled = false;
                        System.Windows.MessageBox.Show("登录失败！", "提示");
                    }
                }
                else
                {
                    // The validation prompt has already been shown; this only restores the form
                    // and stops the timer.
                    CancelGrid.Visibility = System.Windows.Visibility.Hidden;
                    loginGrid.Visibility = System.Windows.Visibility.Visible;
                    autoLoginTimer.IsEnabled = false;
                }
            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
                CancelGrid.Visibility = System.Windows.Visibility.Hidden;
                loginGrid.Visibility = System.Windows.Visibility.Visible;
                autoLoginTimer.IsEnabled = false;
                System.Windows.MessageBox.Show("登陆失败：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 最小化窗口
        /// </summary>
        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 拖动窗口
        /// </summary>
        private void Border_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left button is down, so both the button and its state are
            // checked first.
            if (e.ButtonState == MouseButtonState.Pressed && e.ChangedButton == MouseButton.Left) this.DragMove();
        }

        /// <summary>
        /// 点击登陆事件
        /// </summary>
        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This does not log in directly: it shows the cancel panel and enables the timer,
                // so AutoLogin_Click runs three seconds later unless cancelled.
                CancelGrid.Visibility = System.Windows.Visibility.Visible;
                autoLoginTimer.IsEnabled = true;


            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
                CancelGrid.Visibility = System.Windows.Visibility.Hidden;
                loginGrid.Visibility = System.Windows.Visibility.Visible;
                autoLoginTimer.IsEnabled = false;
                System.Windows.MessageBox.Show("登陆失败：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// 是否自动登录事件
        /// </summary>
        private void CkAutomaticLogin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Keeps the rule that auto-login implies remember-password, since auto-login needs
                // the saved password.
                if (ckAutomaticLogin.IsChecked.Value)
                {
                    ckRememberPassWord.IsChecked = true;
                }
            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);
            }
        }

        /// <summary>
        /// 取消自动登陆 点击事件
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            autoLoginTimer.IsEnabled = false;
            loginGrid.Visibility = System.Windows.Visibility.Visible;
            CancelGrid.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// 记住密码点击事件
        /// </summary>
        private void CkRememberPassWord_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The counterpart rule: clearing remember-password also clears auto-login.
                if (ckRememberPassWord.IsChecked == false)
                {
                    ckAutomaticLogin.IsChecked = false;
                }
            }
            catch (Exception ex)
            {
                System.HandleException.GetInstance().WriteError(ex);

            }
        }

        /// <summary>
        /// 登陆方式更改事件
        /// </summary>
        private void CbLogType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedValue is null when nothing is selected, and then nothing changes.
            if (cbLogType.SelectedValue != null)
            {
                if (cbLogType.SelectedValue.ToString() == "1")
                {
                    BorderByLoginName.Visibility = System.Windows.Visibility.Visible;
                    spRememberPassword.Visibility = System.Windows.Visibility.Visible;
                }
                else if (cbLogType.SelectedValue.ToString() == "-1")
                {
                    BorderByLoginName.Visibility = System.Windows.Visibility.Hidden;
                    // Only this branch sets the password border; the "1" branch leaves its
                    // visibility as it was.
                    BorderPassword.Visibility = System.Windows.Visibility.Visible;
                    spRememberPassword.Visibility = System.Windows.Visibility.Hidden;
                }
                // Reloads Config.ini for the new type. If the saved type differs, LoadLoginData
                // clears the name, password and both checkboxes.
                LoadLoginData(cbLogType.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// 设置 LoginLoadingWait 高度 (请根据控件数量设置)
        /// </summary>
        private void SetLoginLoadingWaitHeight(string logType)
        {
            // "2" and any unlisted value leave the height unchanged.
            switch (logType)
            {
                case "1":
                    // The account type shows the login-name row, so its panel is taller than the
                    // 172 used when that row is hidden for "-1".
                    LoginLoadingWait.Height = 215;
                    BorderByLoginName.Visibility = System.Windows.Visibility.Visible;
                    break;
                case "2":
                    break;
                case "-1":
                    LoginLoadingWait.Height = 172;

                    break;
            }
        }

        private void CbLogAddress_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
