/*
 * Lists the repeating alarms for one weekday and opens FormRegistAlerm modally to add or edit
 * them. ShowList refetches the alarms from Tool.GetAllRepeatData and rebuilds the ListBox, so
 * repeatData and the list items always share the same order. The click handler depends on that
 * shared order. Whenever a child dialog returns OK, changed is set and the list is reloaded. On
 * closing, changed is turned into the form's DialogResult.
 */
using MezaMachineCore;
using MezaMachineCore.DB.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// 曜日の繰り返しアラームの一覧
    /// </summary>
    public partial class FormRepeatAll : FormBase
    {
        /// <summary>
        /// 一覧する曜日
        /// </summary>
        private DayOfWeek dayOfWeek;

        /// <summary>
        /// 一覧に表示しているアラーム（ListBoxと同じ並び）
        /// </summary>
        private List<ALARM> repeatData = new List<ALARM>();

        /// <summary>
        /// 登録画面でデータが変更されたかどうか
        /// </summary>
        private bool changed = false;

        public FormRepeatAll(DayOfWeek _dayOfWeek)
        {
            this.borderType = BORDER_TYPE.ALL_4;
            this.InitializeComponent();
            // Load reads dayOfWeek, and Load only fires once the form is shown, so assigning it
            // after InitializeComponent is enough.
            this.dayOfWeek = _dayOfWeek;
        }

        private void FormRepeatAll_Load(object sender, EventArgs e)
        {
            try
            {
                this.LabelTitle.Text = Tool.JapaneseDayOfWeek(this.dayOfWeek) + "曜日の繰り返しアラーム";
                this.ShowList();
            }
            catch (Exception ex)
            {
                // A failure in the title or the list shows a message box, and the form stays open.
                ExtensionMethod.MsgBoxError("フォームロード時にエラー発生", ex);
            }
        }

        /// <summary>
        /// 一覧を読み直す
        /// </summary>
        private void ShowList()
        {
            // The list is replaced rather than merged, so alarms deleted in the dialog disappear.
            this.repeatData = Tool.GetAllRepeatData(this.dayOfWeek);

            // Clearing first keeps each reload after an OK dialog from appending duplicate rows.
            this.ListBoxAlarm.Items.Clear();
            foreach (var alarm in this.repeatData)
            {
                // 時刻 件名（登録されている曜日）
                string days = (alarm.日 ? "日" : "") + (alarm.月 ? "月" : "") + (alarm.火 ? "火" : "") + (alarm.水 ? "水" : "")
                            + (alarm.木 ? "木" : "") + (alarm.金 ? "金" : "") + (alarm.土 ? "土" : "");
                // Day marks always follow Sunday-first order, whatever weekday is listed. For
                // example, an alarm at 07:05 titled 起床 with 月 and 金 set shows as "07:05 起床（月金）".
                this.ListBoxAlarm.Items.Add(alarm.日時.ToString("HH:mm") + " " + Tool.RemoveCrLf(alarm.件名) + "（" + days + "）");
            }
        }

        /// <summary>
        /// 一覧のアラームを選択したら編集（削除）
        /// </summary>
        private void ListBoxAlarm_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                int index = this.ListBoxAlarm.IndexFromPoint(e.Location);
                // IndexFromPoint returns -1 for a click below the last item or on an empty list.
                if (index < 0)
                {
                    return;
                }

                // The index maps straight into repeatData because ShowList fills both in the same
                // order.
                using (var frm = new FormRegistAlerm(this.repeatData[index], this.dayOfWeek))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Only OK marks a change, so Cancel leaves both the list and the closing
                        // result untouched.
                        this.changed = true;
                        this.ShowList();
                    }
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("一覧の選択時にエラー発生", ex);
            }
        }

        /// <summary>
        /// 新規登録ボタン
        /// </summary>
        private void ButtonNew_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new FormRegistAlerm(this.dayOfWeek))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.changed = true;
                        this.ShowList();
                    }
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError(this.ButtonNew.Text + "ボタン押下時にエラー発生", ex);
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 変更があった場合は、呼び出し元が読み直すようにOKを返す
        /// </summary>
        private void FormRepeatAll_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires for the close button and for the title-bar close alike, so both
            // paths report the same result.
            this.DialogResult = this.changed ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
