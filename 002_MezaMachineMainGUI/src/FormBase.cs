using System.Drawing;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// 各画面の基底フォーム。クライアント領域に枠線を描く
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>
        /// 枠線の種類
        /// </summary>
        public enum BORDER_TYPE
        {
            /// <summary>
            /// 左右の辺は描かない（上下のみ）
            /// </summary>
            NO_SIDE,
            /// <summary>
            /// 4辺を囲む
            /// </summary>
            ALL_4,
        }

        /// <summary>
        /// 枠線の種類
        /// </summary>
        protected BORDER_TYPE borderType;

        /// <summary>
        /// 枠線を描く
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int right = this.ClientSize.Width - 1;
            int bottom = this.ClientSize.Height - 1;
            // 上下
            e.Graphics.DrawLine(Pens.Gray, 0, 0, right, 0);
            e.Graphics.DrawLine(Pens.Gray, 0, bottom, right, bottom);

            if (this.borderType == BORDER_TYPE.ALL_4)
            {
                // 左右
                e.Graphics.DrawLine(Pens.Gray, 0, 0, 0, bottom);
                e.Graphics.DrawLine(Pens.Gray, right, 0, right, bottom);
            }
        }
    }
}
