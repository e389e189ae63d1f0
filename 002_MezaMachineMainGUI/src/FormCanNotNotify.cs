using MezaMachineCore;
using MezaMachineCore.DB.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// 起動していない間に時間が過ぎたアラームの一覧
    /// </summary>
    public partial class FormCanNotNotify : FormBase
    {
        /// <summary>
        /// 通知できなかったアラーム（並び替え済み）
        /// </summary>
        private List<ALARM> notifyData;

        public FormCanNotNotify(List<ALARM> _notifyData)
        {
            this.borderType = BORDER_TYPE.ALL_4;
            this.InitializeComponent();
            this.notifyData = _notifyData;
        }

        private void FormCanNotNotify_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (var alarm in this.notifyData)
                {
                    this.ListBoxAlarm.Items.Add(alarm.日時.ToString("yyyy/MM/dd HH:mm") + " " + alarm.件名);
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
