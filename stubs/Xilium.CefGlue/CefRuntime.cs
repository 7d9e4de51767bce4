// Stand-in for the Chromium engine of Xilium.CefGlue. No engine is loaded and no page is fetched:
// the runtime calls succeed at once, and CefWebBrowser paints the address it was sent to. A launch
// with a --type= argument, as Chromium starts its child processes, is such a child: it has nothing
// to run here and ends at once with exit code 0.
using System;
using System.Linq;

namespace Xilium.CefGlue
{
    public static class CefRuntime
    {
        public static void Load(string path) { }

        /// <summary>-1: this process is the browser process; otherwise the child process's exit code.</summary>
        public static int ExecuteProcess(CefMainArgs args, CefApp application, IntPtr windowsSandboxInfo)
        {
            return args.Args.Any(arg => arg.StartsWith("--type=")) ? 0 : -1;
        }

        public static void Initialize(CefMainArgs args, CefSettings settings, CefApp application, IntPtr windowsSandboxInfo) { }

        public static void Shutdown() { }

        public static void QuitMessageLoop() { }

        public static void DoMessageLoopWork() { }
    }

    public sealed class CefMainArgs
    {
        public CefMainArgs(string[] args)
        {
            Args = args;
        }

        internal string[] Args { get; private set; }
    }

    public abstract class CefApp { }

    public enum CefLogSeverity
    {
        Default,
    }

    public sealed class CefSettings
    {
        public bool SingleProcess { get; set; }
        public bool MultiThreadedMessageLoop { get; set; }
        public CefLogSeverity LogSeverity { get; set; }
        public string LocalesDirPath { get; set; }
        public string Locale { get; set; }
        public string LogFile { get; set; }
        public string CachePath { get; set; }
        public bool WindowlessRenderingEnabled { get; set; }
    }
}
