namespace Fence.Controls
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Screen edge of the taskbar, numbered like the uEdge field of APPBARDATA (ABE_*).
    /// </summary>
    public enum TaskbarPosition
    {
        Left = 0,
        Top = 1,
        Right = 2,
        Bottom = 3
    }

    /// <summary>
    /// SHAppBarMessage messages (ABM_*).
    /// </summary>
    internal enum ABM : uint
    {
        GetState = 4,
        GetTaskbarPos = 5
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct APPBARDATA
    {
        public uint cbSize;
        public IntPtr hWnd;
        public uint uCallbackMessage;
        public uint uEdge;
        public RECT rc;
        public IntPtr lParam;
    }

    internal static class User32
    {
        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindowNative(string lpClassName, string lpWindowName);

        public static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            // Mono on Linux has no user32 and no shell tray window to find.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return IntPtr.Zero;
            }
            return FindWindowNative(lpClassName, lpWindowName);
        }
    }

    internal static class Shell32
    {
        [DllImport("shell32.dll", EntryPoint = "SHAppBarMessage")]
        private static extern IntPtr SHAppBarMessageNative(ABM dwMessage, ref APPBARDATA pData);

        public static IntPtr SHAppBarMessage(ABM dwMessage, ref APPBARDATA pData)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return SHAppBarMessageNative(dwMessage, ref pData);
            }
            // Without the Windows shell the taskbar is the strip below the primary screen's
            // working area (empty when the desktop has no panel), with no state flags set.
            if (dwMessage == ABM.GetTaskbarPos)
            {
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                pData.uEdge = (uint) TaskbarPosition.Bottom;
                pData.rc.left = screen.Left;
                pData.rc.top = Screen.PrimaryScreen.WorkingArea.Bottom;
                pData.rc.right = screen.Right;
                pData.rc.bottom = screen.Bottom;
                return new IntPtr(1);
            }
            return IntPtr.Zero;
        }
    }
}
