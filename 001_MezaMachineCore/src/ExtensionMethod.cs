/*
 * Extension methods for common WinForms tasks: showing message boxes with fixed Japanese captions
 * and icons, and adjusting a control's position or drawing mode. The question variants return the
 * DialogResult so the caller can branch on OK/Cancel or Yes/No.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MezaMachineCore
{
    public static class ExtensionMethod
    {
        public static void MsgBoxInfo(this string msg)
        {
            MessageBox.Show(msg, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static DialogResult MsgBoxQuestion(this string msg)
        {
            return MessageBox.Show(msg, "質問", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        public static DialogResult MsgBoxYesNo(this string msg)
        {
            return MessageBox.Show(msg, "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// The message gains the exception's full text and the version from
        /// Tool.GetVersionMajorMinorBuild only when an exception is passed.
        /// </summary>
        public static void MsgBoxError(this string msg, Exception ex = null)
        {
            if (ex != null)
            {
                msg += "\r\n【エラー内容】" + ex.ToString();
                msg += "\r\nVer：" + Tool.GetVersionMajorMinorBuild();
            }
            MessageBox.Show(msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 指定ウィンドウの位置を指定
        /// </summary>
        /// <param name="control"></param>
        public static void SetLocationTopLeft(this Control control)
        {
            control.Location = new Point(0, 0);
        }

        /// <summary>
        /// 指定フォームのDoubleBufferedにTrueを設定
        /// </summary>
        /// <param name="control"></param>
        public static void SetDoubleBuffered(this Control control)
        {
            // DoubleBuffered is protected on Control, so reflection with NonPublic flags sets it
            // from outside the class.
            control.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, true, null);
        }
    }
}
