/*
 * Wraps two user32 calls: IsWindow checks a handle, and SendMessageCopyData copies a string into
 * unmanaged memory, points a COPYDATASTRUCT at it and sends it with SendMessage, which waits for
 * the receiving window to process it before the memory is freed.
 */
using System;
using System.Runtime.InteropServices;

namespace FAF.Common.Systems
{
    /// <summary>
    /// Windows calls for messages between programs. Where user32 does not exist (not Windows)
    /// they return false.
    /// </summary>
    public static class WinAPI
    {
        private const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// Sequential layout keeps the fields in the native COPYDATASTRUCT order, since it is
        /// passed by reference to SendMessageW.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [DllImport("user32.dll", EntryPoint = "IsWindow")]
        private static extern bool NativeIsWindow(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "SendMessageW")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

        public static bool IsWindow(IntPtr hWnd)
        {
            try
            {
                return NativeIsWindow(hWnd);
            }
            catch (DllNotFoundException) { return false; }
            catch (EntryPointNotFoundException) { return false; }
        }

        /// <summary>
        /// Sends text as WM_COPYDATA (UTF-16 with its closing NUL); true when the window handled it.
        /// </summary>
        public static bool SendMessageCopyData(IntPtr hWnd, string text)
        {
            // A null text is sent as an empty string, so cbData is 2 (the NUL alone).
            text = text ?? string.Empty;
            IntPtr data = Marshal.StringToHGlobalUni(text);
            try
            {
                // cbData counts bytes, two per UTF-16 char plus the NUL: "abc" gives (3 + 1) * 2 =
                // 8.
                COPYDATASTRUCT cds = new COPYDATASTRUCT { dwData = IntPtr.Zero, cbData = (text.Length + 1) * 2, lpData = data };
                return SendMessage(hWnd, WM_COPYDATA, IntPtr.Zero, ref cds) != IntPtr.Zero;
            }
            catch (DllNotFoundException) { return false; }
            catch (EntryPointNotFoundException) { return false; }
            finally
            {
                // Runs after SendMessage has returned, and also when the call throws.
                Marshal.FreeHGlobal(data);
            }
        }
    }
}
