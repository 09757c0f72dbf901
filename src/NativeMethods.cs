/*
 * Declares the winmm mciSendString entry point with Unicode marshalling, so MCI command strings
 * can be sent and any reply read into a caller-sized StringBuilder.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace ToriGet
{
    internal static class NativeMethods
    {
        // MCI(Media Control Interface)の汎用制御が可能な
        // mciSendString関数については以下を参照。
        // https://msdn.microsoft.com/ja-jp/library/windows/desktop/dd757161.aspx
        [DllImport("winmm.dll", EntryPoint = "mciSendString", CharSet = CharSet.Unicode)]
        internal static extern int MciSendString(string command, StringBuilder buffer, int bufferSize, IntPtr hwndCallback);
    }
}
