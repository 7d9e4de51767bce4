/*
 * Shared helpers: timestamped lines appended to error.log under AllGlobalData.AppPath, a
 * caller-name prefix for those lines, and a round-clipped copy of an image.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace GaldeVio.Client.Common
{
    public static class AppBasicTool
    {
        /// <summary>
        /// 记录错误日志到程序目录下的 error.log
        /// </summary>
        public static void SubmitLog(string msg)
        {
            File.AppendAllText(AllGlobalData.AppPath + "error.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg + Environment.NewLine);
        }

        /// <summary>
        /// 调用者的 "类名.方法名: "
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMethodInfo()
        {
            // Frame 1 is the direct caller; NoInlining keeps this method's own frame from being
            // merged into that caller.
            MethodBase method = new StackFrame(1).GetMethod();
            return method.DeclaringType.Name + "." + method.Name + ": ";
        }

        /// <summary>
        /// 把头像裁成圆形
        /// </summary>
        public static Image TransformImg(Image image)
        {
            Bitmap round = new Bitmap(image.Width, image.Height);
            using (Graphics g = Graphics.FromImage(round))
            using (GraphicsPath path = new GraphicsPath())
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                path.AddEllipse(0, 0, image.Width, image.Height);
                // Outside the ellipse the new bitmap stays transparent, and a non-square image
                // gives an oval.
                g.SetClip(path);
                g.DrawImage(image, 0, 0, image.Width, image.Height);
            }
            return round;
        }
    }
}
