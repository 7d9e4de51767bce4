using GaldeVio.Client.Common;
using GaldeVio.Client.Views.Forms;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xilium.CefGlue;

namespace GaldeVio.Client
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            // A return of -1 means engine setup failed and the error was already shown, so the app
            // exits without opening a window.
            if (Loadinit(args) == -1)
            {
                return -1;
            }

            // An unreachable network only triggers a warning. Startup still continues.
            if (!PingTest())
            {
                MessageBox.Show("请检查您的网络是否畅通", "盒子提示");
            }

            Process instance = RunningInstance();
            if (instance == null)
            {
                Application.Run(new MainFrame());

                // Application.Run returns only after the main form closes, so the engine is shut
                // down once, after all browser windows are gone.
                CefRuntime.Shutdown();
                CefRuntime.QuitMessageLoop();
            }
            else
            {
                HandleRunningInstance(instance);
            }
            return 0;
        }

        private static bool PingTest()
        {
            System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingReply reply;
            try
            {
                // The timeout is 1000 ms. A PingException, or the SocketException that Mono throws
                // for a name it cannot resolve, counts the same as a failed reply.
                reply = pingSender.Send("www.baidu.com", 1000);
            }
            catch (Exception e) when (e is System.Net.NetworkInformation.PingException || e is System.Net.Sockets.SocketException)
            {
                return false;
            }
            finally
            {
                pingSender.Dispose();
            }

            if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                return true;
            return false;
        }

        /// <summary>
        /// 发送信息到已经运行的进程处理器
        /// </summary>
        /// <param name="instance"></param>
        private static void HandleRunningInstance(Process instance)
        {
            NativeMethods.ShowWindowAsync(instance.MainWindowHandle, NativeMethods.IsIconic(instance.MainWindowHandle) ? NativeMethods.SW_RESTORE : NativeMethods.SW_SHOW);
            //this sequence of functions also brings a window that is minimized or behind
            NativeMethods.ShowWindow(instance.MainWindowHandle, NativeMethods.SW_SHOW);
            //the window to the front.
            NativeMethods.SetForegroundWindow(instance.MainWindowHandle);
        }

        /// <summary>
        /// 判断是否存在其它进程
        /// </summary>
        /// <returns></returns>
        private static Process RunningInstance()
        {
            Process[] processes =
                Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            //Loop through the running processes in with the same name
            Process current = Process.GetCurrentProcess();
            // Chromium child processes run under the same executable name but have no main window,
            // so the window-handle check keeps them from counting as another copy.
            foreach (Process process in processes)
            {
                //Ignore the current process
                if (process.Id != current.Id &&
                    process.MainWindowHandle != IntPtr.Zero)
                {
                    return process;
                }
            }
            return null;
        }

        private static int Loadinit(string[] args)
        {
            try
            {
                CefRuntime.Load(Application.StartupPath + @"\Chrome");

                CefMainArgs cefMainArgs = new CefMainArgs(args);
                DemoApp app = new DemoApp();

                int exitCode = CefRuntime.ExecuteProcess(cefMainArgs, app, IntPtr.Zero);
                // CefRuntime.ExecuteProcess returns -1 only in the main browser process. Any other
                // value means this launch is a Chromium child process, which ends here with that
                // value as its exit code.
                if (exitCode != -1) Environment.Exit(exitCode);

                var settings = new CefSettings
                {
                    SingleProcess = false,
                    MultiThreadedMessageLoop = true,
                    LogSeverity = CefLogSeverity.Default,
                    //可以自定义Locale文件存放位置
                    LocalesDirPath = Application.StartupPath + @"\Chrome",
                    Locale = "zh-CN",
                    LogFile = Application.StartupPath + @"\CefGlue.log",
                    CachePath = Application.StartupPath + @"\cache",
                    WindowlessRenderingEnabled = true
                };
                CefRuntime.Initialize(cefMainArgs, settings, app, IntPtr.Zero);

                // These calls must come before any form is created, so they sit after the engine
                // setup and before MainFrame.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                //后台方式，后台运行还会用CPU啊
                if (!settings.MultiThreadedMessageLoop)
                {
                    // This is reached only when the message loop is single-threaded. With
                    // MultiThreadedMessageLoop set to true, as above, Chromium pumps its own loop
                    // and this handler is never attached.
                    Application.Idle += (sender, e) => { CefRuntime.DoMessageLoopWork(); };
                }
            }
            catch (Exception e)
            {
                AppBasicTool.SubmitLog(AppBasicTool.GetMethodInfo() + e.ToString());
                MessageBox.Show("动态链接库初始化失败");
                return -1;
            }
            return 0;
        }
    }
}
