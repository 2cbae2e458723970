/*
 * Installs a global low-level mouse hook and forwards every mouse position it reports to a
 * FormClip, converted to that form's client coordinates. Install registers HookCallback with
 * Windows, and Uninstall releases it through a static handle shared by all instances, so only one
 * hook is tracked at a time. The callback passes every event on to the next hook whether or not it
 * used it.
 */
namespace App.Resources
{
    using ClipPastePhoto;
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    internal class MouseHook
    {
        private FormClip m_fClip;
        private static int m_hHook = 0;
        public const int WhMouseLl = 7;
        /// <summary>
        /// Holding the delegate here stops it from being garbage-collected while Windows still
        /// calls through the function pointer made from it.
        /// </summary>
        private HookProc m_HookFunc;

        [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, EntryPoint="SetWindowsHookEx")]
        public static extern int SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, int dwThreadId);
        [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, EntryPoint="UnhookWindowsHookEx")]
        public static extern bool UnhookWindowsHookEx(int hhk);
        [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, EntryPoint="CallNextHookEx")]
        public static extern int CallNextHookEx(int hhk, int nCode, IntPtr wParam, IntPtr lParam);
        public MouseHook(FormClip _fClip)
        {
            this.m_fClip = _fClip;
        }

        public int HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {
            // lParam points to the low-level mouse data, whose point is in screen coordinates.
            HookStruct mHookStruct = (HookStruct) Marshal.PtrToStructure(lParam, typeof(HookStruct));
            // A negative nCode means the event must go straight to the next hook untouched.
            // wParam, the message, is never checked, so moves, clicks and wheel events all reach
            // MousePoint.
            if (nCode >= 0)
            {
                Point point = this.m_fClip.PointToClient(new Point(mHookStruct.Point.X, mHookStruct.Point.Y));
                this.m_fClip.MousePoint(point);
            }
            return CallNextHookEx(m_hHook, nCode, wParam, lParam);
        }

        public void Install()
        {
            this.m_HookFunc = new HookProc(this.HookCallback);
            // WhMouseLl is the low-level mouse hook: global, with no module handle or thread. The
            // handle is static, so a second Install on any instance replaces the one Uninstall
            // will release.
            m_hHook = SetWindowsHookEx(WhMouseLl, this.m_HookFunc, IntPtr.Zero, 0);
            if (m_hHook == 0)
            {
                MessageBox.Show(@"마우스 훅(MouseHook)이 실패했습니다!!");
            }
        }

        public void Uninstall()
        {
            // On failure the handle is kept, so a later Uninstall can try again.
            if (!UnhookWindowsHookEx(m_hHook))
            {
                MessageBox.Show(@"마우스 언훅(UnMouseHook)이 실패했습니다!!!");
                return;
            }
            m_hHook = 0;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class NativePoint
        {
            public int X;
            public int Y;

            public NativePoint()
            {
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        public class HookStruct
        {
            public NativePoint Point;
            public int MouseData;
            public int Flags;
            public int Time;

            public HookStruct()
            {
            }
        }

        public delegate int HookProc(int nCode, IntPtr wParam, IntPtr lParam);
    }
}
