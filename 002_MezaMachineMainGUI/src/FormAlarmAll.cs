using MezaMachineCore;
using MezaMachineCore.DB;
using MezaMachineCore.DB.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// 1日分の日記とアラームの一覧（カレンダーの枠に入りきらない時）
    /// </summary>
    public partial class FormAlarmAll : FormBase
    {
        /// <summary>
        /// 一覧する日
        /// </summary>
        private DateTime date;

        /// <summary>
        /// 一覧に表示している日記とアラーム（ListBoxと同じ並び）
        /// </summary>
        private List<ALARM> dayData = new List<ALARM>();

        /// <summary>
        /// 日記・登録画面でデータが変更されたかどうか
        /// </summary>
        private bool changed = false;

        public FormAlarmAll(DateTime _date)
        {
            this.borderType = BORDER_TYPE.ALL_4;
            this.InitializeComponent();
            this.date = Tool.GetDateOnly(_date);
        }

        private void FormAlarmAll_Load(object sender, EventArgs e)
        {
            try
            {
                this.LabelTitle.Text = this.date.ToString("yyyy年MM月dd日") + "（" + Tool.JapaneseDayOfWeek(this.date.DayOfWeek) + "）";
                this.ShowList();
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("フォームロード時にエラー発生", ex);
            }
        }

        /// <summary>
        /// 一覧を読み直す（カレンダーの枠と同じく、日記が先、次にアラームを時刻・件名順）
        /// </summary>
        private void ShowList()
        {
            DateTime nextDate = this.date.AddDays(1);
            this.dayData.Clear();
            using (var db = new DBTool(DBTool.CreateConnection()))
            {
                ALARM diary = db.ALARM.AsNoTracking().Where(x => x.日時 >= this.date && x.日時 < nextDate && x.日記用 == true).FirstOrDefault();
                if (diary != null)
                {
                    this.dayData.Add(diary);
                }
                this.dayData.AddRange(db.ALARM.AsNoTracking().Where(x => x.日時 >= this.date && x.日時 < nextDate && x.日記用 == false && x.繰り返し == false)
                                                              .OrderBy(x => x.日時).ThenBy(x => x.件名).ToList());
            }

            this.ListBoxAlarm.Items.Clear();
            foreach (var alarm in this.dayData)
            {
                this.ListBoxAlarm.Items.Add(Tool.FormatShowText(alarm));
            }
        }

        /// <summary>
        /// 日記なら日記画面、アラームなら登録画面を開く
        /// </summary>
        private void ListBoxAlarm_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                int index = this.ListBoxAlarm.IndexFromPoint(e.Location);
                if (index < 0)
                {
                    return;
                }

                bool okFlag;
                if (this.dayData[index].日記用)
                {
                    using (var frm = new FormDiary(this.date))
                    {
                        okFlag = frm.ShowDialog() == DialogResult.OK;
                    }
                }
                else
                {
                    using (var frm = new FormRegistAlerm(this.dayData[index]))
                    {
                        okFlag = frm.ShowDialog() == DialogResult.OK;
                    }
                }

                if (okFlag)
                {
                    this.changed = true;
                    this.ShowList();
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("一覧の選択時にエラー発生", ex);
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 変更があった場合は、呼び出し元が読み直すようにOKを返す
        /// </summary>
        private void FormAlarmAll_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = this.changed ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
