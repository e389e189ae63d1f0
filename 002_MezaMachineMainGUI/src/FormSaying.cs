/*
 * Shows the saying whose ID was passed in, looked up in Tool.ReadSayingList when the form loads,
 * with its author below it. If no entry has that ID, both labels stay empty. Read errors go to a
 * message box.
 */
using MezaMachineCore;
using MezaMachineCore.Setting;
using System;
using System.Linq;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// 今日の名言
    /// </summary>
    public partial class FormSaying : FormBase
    {
        /// <summary>
        /// 表示する名言のID
        /// </summary>
        private int sayingId;

        public FormSaying(int _sayingId)
        {
            this.borderType = BORDER_TYPE.ALL_4;
            this.InitializeComponent();
            this.sayingId = _sayingId;
        }

        private void FormSaying_Load(object sender, EventArgs e)
        {
            try
            {
                // FirstOrDefault takes the first match if IDs repeat, and null if none match.
                SayingData saying = Tool.ReadSayingList().Saying.Where(x => x.ID == this.sayingId).FirstOrDefault();
                if (saying != null)
                {
                    this.LabelSaying.Text = saying.SAYING;
                    this.LabelAuthor.Text = saying.AUTHOR;
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("フォームロード時にエラー発生", ex);
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
