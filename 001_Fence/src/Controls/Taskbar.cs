/*
 * Reads the shell taskbar's rectangle, docking edge, always-on-top flag and auto-hide flag through
 * SHAppBarMessage. The constructor calls Init, and calling Init again refreshes every property.
 */
namespace Fence.Controls
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    public sealed class Taskbar
    {
        private const string ClassName = "Shell_TrayWnd";

        public Rectangle Bounds { get; private set; }

        public TaskbarPosition Position { get; private set; }

        public Point Location
        {
            get
            {
                return this.Bounds.Location;
            }
        }

        public Size Size
        {
            get
            {
                return this.Bounds.Size;
            }
        }

        public bool AlwaysOnTop { get; private set; }

        public bool AutoHide { get; private set; }

        public Taskbar()
        {
            this.Init();
        }

        public void Init()
        {
            IntPtr hWnd = User32.FindWindow("Shell_TrayWnd", null);
            APPBARDATA pData = new APPBARDATA();
            pData.cbSize = (uint) Marshal.SizeOf(typeof(APPBARDATA));
            pData.hWnd = hWnd;
            IntPtr ptr2 = Shell32.SHAppBarMessage(ABM.GetTaskbarPos, ref pData);
            if (ptr2 == IntPtr.Zero)
            {
                // A zero result means the position query failed, and the properties are left as
                // they were.
                throw new InvalidOperationException();
            }
            // The raw uEdge value is cast directly to TaskbarPosition.
            this.Position = (TaskbarPosition) pData.uEdge;
            this.Bounds = Rectangle.FromLTRB(pData.rc.left, pData.rc.top, pData.rc.right, pData.rc.bottom);
            // The structure size is set again before the second query, so the same APPBARDATA can
            // be reused for it.
            pData.cbSize = (uint) Marshal.SizeOf(typeof(APPBARDATA));
            ptr2 = Shell32.SHAppBarMessage(ABM.GetState, ref pData);
            int num = ptr2.ToInt32();
            // The state result is a bit mask: bit value 1 means auto-hide and bit value 2 means
            // always on top.
            this.AlwaysOnTop = (num & 2) == 2;
            this.AutoHide = (num & 1) == 1;
        }
    }
}
