using MezaMachineCore;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// メッセージボックスの親にするフォーム。指定時間が過ぎると、メッセージボックスごと閉じる
    /// </summary>
    public partial class FormAutoCloseDialog : Form
    {
        /// <param name="milliseconds">閉じるまでの時間（ミリ秒）</param>
        public FormAutoCloseDialog(int milliseconds)
        {
            this.InitializeComponent();

            // このフォーム自体は表示されないため、ここでタイマーを開始する
            this.TimerClose.Interval = milliseconds;
            this.TimerClose.Enabled = true;
        }

        private void TimerClose_Tick(object sender, EventArgs e)
        {
            try
            {
                this.TimerClose.Enabled = false;

                // このフォームを親とするメッセージボックスを閉じる
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.Owner == this).ToList())
                {
                    form.Close();
                }
                this.Close();
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("ダイアログを閉じる時にエラー発生", ex);
            }
        }
    }
}
