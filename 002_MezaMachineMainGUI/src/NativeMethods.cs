using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// user32の呼び出し（モニターの電源状態の通知）
    /// </summary>
    public static class NativeMethods
    {
        /// <summary>
        /// モニターの状態
        /// </summary>
        public enum MONITOR_STATUS_TYPE
        {
            /// <summary>
            /// モニター状態変更通知ではない
            /// </summary>
            None,
            MonitorOff,
            MonitorOn,
            MonitorDimmed,
        }

        private const int WM_POWERBROADCAST = 0x0218;
        private const int PBT_POWERSETTINGCHANGE = 0x8013;
        /// <summary>
        /// With 0 here, hRecipient is a window handle, so changes arrive as WM_POWERBROADCAST
        /// messages to that window's WndProc.
        /// </summary>
        private const int DEVICE_NOTIFY_WINDOW_HANDLE = 0x00000000;
        private static readonly Guid GUID_CONSOLE_DISPLAY_STATE = new Guid("6FE69556-704A-47A0-8F24-C28D936FDA47");

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr RegisterPowerSettingNotification(IntPtr hRecipient, ref Guid PowerSettingGuid, int Flags);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterPowerSettingNotification(IntPtr Handle);

        /// <summary>
        /// ディスプレイの電源状態の通知を受け取るようにウィンドウを登録し、そのハンドルを返す
        /// </summary>
        public static IntPtr RegisterMonitorInfo(IntPtr windowHandle)
        {
            // A static readonly field cannot be passed by ref, so it is copied to a local first.
            Guid guid = GUID_CONSOLE_DISPLAY_STATE;
            // Returns IntPtr.Zero on failure; because of SetLastError, Marshal.GetLastWin32Error
            // then gives the cause.
            return RegisterPowerSettingNotification(windowHandle, ref guid, DEVICE_NOTIFY_WINDOW_HANDLE);
        }

        /// <summary>
        /// 通知の登録を解除
        /// </summary>
        public static void UnregisterMonitorInfo(IntPtr handle)
        {
            UnregisterPowerSettingNotification(handle);
        }

        /// <summary>
        /// モニター状態変更通知ならその状態を、それ以外のメッセージはNoneを返す
        /// </summary>
        public static MONITOR_STATUS_TYPE NotifyMonitorStatus(Message m)
        {
            // Only WM_POWERBROADCAST with PBT_POWERSETTINGCHANGE carries a POWERBROADCAST_SETTING
            // in LParam, so LParam is never read for any other message.
            if (m.Msg != WM_POWERBROADCAST || m.WParam.ToInt32() != PBT_POWERSETTINGCHANGE)
            {
                return MONITOR_STATUS_TYPE.None;
            }

            // POWERBROADCAST_SETTING：GUID(16バイト)、DataLength(4バイト)、Data（0:オフ 1:オン 2:減光）
            switch (Marshal.ReadInt32(m.LParam, 20))
            {
                case 0:
                    return MONITOR_STATUS_TYPE.MonitorOff;
                case 1:
                    return MONITOR_STATUS_TYPE.MonitorOn;
                case 2:
                    return MONITOR_STATUS_TYPE.MonitorDimmed;
                default:
                    return MONITOR_STATUS_TYPE.None;
            }
        }

        /// <summary>
        /// マウスポインタを下に動かして戻し、モニターがオンのままになるようにする
        /// </summary>
        public static void MouseMoveForMonitorOn()
        {
            Point position = Cursor.Position;
            // Moving one pixel and straight back counts as input but leaves the pointer where it
            // was.
            Cursor.Position = new Point(position.X, position.Y + 1);
            Cursor.Position = position;
        }
    }
}
