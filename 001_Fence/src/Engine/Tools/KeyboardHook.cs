using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Fence.Engine.Tools
{
    /// <summary>
    /// Data of a KeyPressed event; the hot key itself is fixed.
    /// </summary>
    public class KeyboardHookEventArgs : EventArgs
    {
    }

    public delegate void KeyboardHookEventHandler(KeyboardHookEventArgs e);

    /// <summary>
    /// A system-wide keyboard hook (WH_KEYBOARD_LL) that raises KeyPressed when the hot key
    /// Ctrl+Shift+N (the one the System tab names) is pressed in any program, so the window can be
    /// called up while the tray icon is hidden. The hook runs on the thread that created the object,
    /// which must pump messages.
    /// </summary>
    public class KeyboardHook : IDisposable
    {
        private const int WH_KEYBOARD_LL = 13;
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        private const Keys HOT_KEY = Keys.N;
        private const Keys HOT_KEY_MODIFIERS = Keys.Control | Keys.Shift;

        private delegate IntPtr LowLevelKeyboardProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetWindowsHookEx(int idHook, LowLevelKeyboardProc lpfn, IntPtr hMod, uint dwThreadId);

        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr GetModuleHandle(string lpModuleName);

        /// <summary>
        /// Kept in a field so the collector does not free the callback while the hook is set.
        /// </summary>
        private LowLevelKeyboardProc _proc;
        private IntPtr _hookId = IntPtr.Zero;

        public event KeyboardHookEventHandler KeyPressed;

        /// <summary>
        /// Throws Win32Exception when the hook cannot be set, including on systems without the
        /// Windows user32 library.
        /// </summary>
        public KeyboardHook()
        {
            _proc = HookCallback;
            try
            {
                _hookId = SetWindowsHookEx(WH_KEYBOARD_LL, _proc, GetModuleHandle(null), 0);
            }
            catch (DllNotFoundException ex)
            {
                throw new Win32Exception("Перехват клавиатуры недоступен.", ex);
            }
            catch (EntryPointNotFoundException ex)
            {
                throw new Win32Exception("Перехват клавиатуры недоступен.", ex);
            }
            if (_hookId == IntPtr.Zero)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }

        public void Dispose()
        {
            if (_hookId != IntPtr.Zero)
            {
                UnhookWindowsHookEx(_hookId);
                _hookId = IntPtr.Zero;
            }
        }

        private IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0 && (wParam == (IntPtr)WM_KEYDOWN || wParam == (IntPtr)WM_SYSKEYDOWN))
            {
                // The first field of KBDLLHOOKSTRUCT is the virtual-key code.
                Keys key = (Keys)Marshal.ReadInt32(lParam);
                if (key == HOT_KEY && Control.ModifierKeys == HOT_KEY_MODIFIERS && KeyPressed != null)
                {
                    KeyPressed(new KeyboardHookEventArgs());
                }
            }
            return CallNextHookEx(_hookId, nCode, wParam, lParam);
        }
    }
}
