/*
 * Hooks three kinds of unhandled exceptions when the application starts: those on the UI
 * dispatcher, those on other threads of the app domain, and faulted tasks whose exceptions were
 * never observed. Each handler first signs the user out through the login service, using the token
 * in the shared CommonAttributes.userLogin that LoginWindow fills after a successful login. It
 * then reports the error, with a message box for the first two kinds and console output for tasks.
 * Only the dispatcher and task handlers mark the exception as dealt with, because
 * UnhandledExceptionEventArgs has no such setting.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using Motor.Controls;


namespace MotorTender {
    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application {
        
        /// <summary>
        /// 注册全局异常处理
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            System.Windows.Application.Current.DispatcherUnhandledException += new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(App_OnDispatcherUnhandledException);
            System.AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += new System.EventHandler<System.Threading.Tasks.UnobservedTaskExceptionEventArgs>(TaskScheduler_UnobservedTaskException);
        }
        
        /// <summary>
        /// UI线程未处理异常
        /// </summary>
        private void App_OnDispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            // Sign-out happens before the message, so if it throws (for example when no login has
            // happened yet and userLogin is null) the catch shows the exit notice instead.
            // e.Handled then stays false and WPF treats the exception as unhandled.
            try
            {
                Motor.Services.UserLogin userLogin = new Motor.Services.UserLogin();
                userLogin.SignOut(Motor.Communal.CommonAttributes.userLogin.token);
                System.Windows.MessageBox.Show("捕获全局异常：" + e.Exception, "UI线程全局异常");
                // Setting Handled lets the dispatcher keep running after the UI-thread exception
                // instead of ending the application.
                e.Handled = true;
            }
            catch
            {
                System.Windows.MessageBox.Show("应用程序发生不可恢复的异常，将要退出！", "提示");
            }
        }
        
        /// <summary>
        /// 非UI线程未处理异常
        /// </summary>
        private void CurrentDomain_UnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {
            try
            {
                Motor.Services.UserLogin userLogin = new Motor.Services.UserLogin();
                userLogin.SignOut(Motor.Communal.CommonAttributes.userLogin.token);
                // ExceptionObject is typed object, so a thrown non-Exception value makes ex null;
                // reading ex.Message then throws and the catch shows the generic notice.
                Exception ex = e.ExceptionObject as Exception;
                System.Windows.MessageBox.Show("捕获全局异常：" + ex.Message, "提示");
            }
            catch
            {
                System.Windows.MessageBox.Show("应用程序发生不可恢复的异常，将要退出！", "提示");
            }
        }
        
        /// <summary>
        /// Task 未观察到的异常
        /// </summary>
        private static void TaskScheduler_UnobservedTaskException(object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs e)
        {
            // There is no try/catch here, so a failing sign-out skips the console output and the
            // SetObserved call.
            Motor.Services.UserLogin userLogin = new Motor.Services.UserLogin();
            userLogin.SignOut(Motor.Communal.CommonAttributes.userLogin.token);
            foreach (Exception ex in e.Exception.InnerExceptions)
            {
                Console.WriteLine("异常类型：{0}{1}来自：{2}{3}异常内容：{4}", ex.GetType(), Environment.NewLine, ex.Source, Environment.NewLine, ex.Message);
            }
            // SetObserved marks the task's exceptions as observed, so the runtime's
            // unobserved-task escalation does not act on them.
            e.SetObserved();
        }
    }
}
