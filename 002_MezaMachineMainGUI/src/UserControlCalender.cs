/*
 * Shows one calendar day cell: up to three entries for a date in three labels, plus icons for
 * adding an alarm, adding a diary entry and opening the weekday's repeat alarms. The owner sets
 * nowDate and calls SetAllAlarm with the day's diary and alarm lists; the slot properties keep
 * each label's text and tooltip in step with its entry. Clicks open modal forms built from nowDate
 * or from the clicked entry, and a form that returns OK makes the cell raise eventDataUpdate. The
 * owner can then reload and call SetAllAlarm again, which is the only path by which the labels
 * change after an edit.
 */
using MezaMachineCore;
using MezaMachineCore.DB.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    public partial class UserControlCalender : UserControl
    {
        /// <summary>
        /// The day this cell stands for. It stays DateTime.MinValue until the owner sets it, and
        /// every form opened for a new entry, the diary or the full list is built from it.
        /// </summary>
        public DateTime nowDate = new DateTime();
        private ALARM _alarm1;
        private ALARM _alarm2;
        private ALARM _alarm3;
        /// <summary>
        /// Setting a slot rewrites its label text and tooltip through Tool.FormatShowText, so the
        /// label always shows the last value assigned, including null when SetAllAlarm clears the
        /// slot.
        /// </summary>
        public ALARM alarm1
        {
            get
            {
                return this._alarm1;
            }
            set
            {
                this._alarm1 = value;
                this.Label1.Text = Tool.FormatShowText(value);
                this.ToolTip1.SetToolTip(this.Label1, Label1.Text);
            }
        }
        public ALARM alarm2
        {
            get
            {
                return this._alarm2;
            }
            set
            {
                this._alarm2 = value;
                Label2.Text = Tool.FormatShowText(value);
                this.ToolTip1.SetToolTip(this.Label2, Label2.Text);
            }
        }
        public ALARM alarm3
        {
            get
            {
                return this._alarm3;
            }
            set
            {
                this._alarm3 = value;
                Label3.Text = Tool.FormatShowText(value);
                this.ToolTip1.SetToolTip(this.Label3, Label3.Text);
            }
        }

        /// <summary>
        /// Fills the slots in order: the day's diary entry first, then alarms sorted by time and
        /// subject. Example: one diary entry and three alarms give four entries, so slot 1 is the
        /// diary, slot 2 the earliest alarm, and slot 3 a placeholder with 残り件数 = 2.
        /// </summary>
        public void SetAllAlarm(List<ALARM> diaryData, List<ALARM> alarmData, bool repeatAlarm, DateTime targetDate)
        {
            // Clearing first stops a day with fewer entries than on the previous call from keeping
            // old labels.
            this.alarm1 = null;
            this.alarm2 = null;
            this.alarm3 = null;

            List<ALARM> DispAlarm = new List<ALARM>();

            // Dates are compared as formatted day strings, so the time of day is ignored; when
            // several diary entries match, only the first is shown.
            List<ALARM> diaries = diaryData.Where(x => x.日時.ToString("yyyy/MM/dd") == targetDate.ToString("yyyy/MM/dd")).ToList();
            if (diaries.Count > 0)
            {
                DispAlarm.Add(diaries[0]);
            }

            // Ordering by 件名 after 日時 fixes the label order when two alarms share the same time.
            List<ALARM> alarms = alarmData
                                .Where(x => x.日時.ToString("yyyy/MM/dd") == targetDate.ToString("yyyy/MM/dd"))
                                .OrderBy(x => x.日時)
                                .ThenBy(x => x.件名)
                                .ToList();
            if (alarms.Count > 0)
            {
                foreach (var al in alarms)
                {
                    DispAlarm.Add(al);
                }
            }

            if (DispAlarm.Count >= 1) this.alarm1 = DispAlarm[0];
            if (DispAlarm.Count >= 2) this.alarm2 = DispAlarm[1];
            if (DispAlarm.Count >= 3)
            {
                if (DispAlarm.Count >= 4)
                {
                    // With four or more entries the third label becomes a counter placeholder
                    // marked 残り表示用. Count - 2 is everything not shown in slots 1 and 2, so five
                    // entries give 3.
                    this.alarm3 = new ALARM() { 残り表示用 = true, 残り件数 = DispAlarm.Count - 2 };
                }
                else
                {
                    this.alarm3 = DispAlarm[2];
                }

            }
            // The repeat icon shows only what the caller decided; this method does not look at
            // repeat data itself.
            this.PictureBoxRepeat.Visible = repeatAlarm;

        }
        public UserControlCalender()
        {

            InitializeComponent();
            ToolTip1.SetToolTip(this.PictureBoxDay, "アラーム登録");
            ToolTip1.SetToolTip(this.PictureBoxDiary, "日記登録");

        }

        private void UserControlCalender_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows a wait cursor while the modal editor is open. Errors are reported in a message
        /// box, and finally restores the cursor even when the form throws.
        /// </summary>
        private void Label1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ShowEditWindow(alarm1);
            }
            catch (Exception ex)
            {
                "ラベル1クリック時にエラー発生".MsgBoxError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void Label2_Click(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                ShowEditWindow(alarm2);
            }
            catch (Exception ex)
            {
                "ラベル2クリック時にエラー発生".MsgBoxError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void Label3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A placeholder has no entry of its own to edit, so it opens the list of all
                // alarms for nowDate instead of the editor.
                if (alarm3 != null && alarm3.残り表示用)
                {
                    using (var f = new FormAlarmAll(this.nowDate))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            DataUpdate();
                        }
                    }
                }
                else
                {
                    ShowEditWindow(alarm3);
                }
            }
            catch (Exception ex)
            {
                "ラベル3クリック時にエラー発生".MsgBoxError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Diary entries open the diary form for this cell's day. Any other entry goes to the
        /// alarm editor, and an empty slot (null) to a new alarm on this cell's day. The owner is
        /// notified only when the form returns OK.
        /// </summary>
        private void ShowEditWindow(ALARM alarm)
        {
            bool OkFlag = false;
            if (alarm != null && alarm.日記用 == true)
            {
                OkFlag = this.ShowDiary();
            }
            else
            {
                using (var f = alarm != null ? new FormRegistAlerm(alarm, DayOfWeek.Sunday) : new FormRegistAlerm(this.nowDate))
                {
                    OkFlag = f.ShowDialog() == DialogResult.OK;
                }
            }
            if (OkFlag)
            {
                DataUpdate();
            }

        }
        /// <summary>
        /// Opens the diary for nowDate whether or not the day already has a diary entry.
        /// </summary>
        private void PictureBoxDiary_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ShowDiary())
                {
                    DataUpdate();
                }
            }
            catch (Exception ex)
            {
                "日記アイコンクリック時にエラー発生".MsgBoxError(ex);
            }
        }
        /// <summary>
        /// Returns true only when the diary form closes with OK; using disposes the form after the
        /// result is read.
        /// </summary>
        private bool ShowDiary()
        {
            using (var f = new FormDiary(this.nowDate))
            {
                return f.ShowDialog() == DialogResult.OK;
            }
        }
        /// <summary>
        /// Shared by the day icon and a click on the cell's own background, both of which add a new
        /// alarm on nowDate.
        /// </summary>
        private void ShowRegistAlarmNowDate()
        {
            using (var f = new FormRegistAlerm(this.nowDate))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    DataUpdate();
                }
            }
        }
        private void PictureBoxDay_Click(object sender, EventArgs e)
        {
            ShowRegistAlarmNowDate();
        }
        private void UserControlCalender_Click(object sender, EventArgs e)
        {
            ShowRegistAlarmNowDate();
        }
        /// <summary>
        /// Repeat alarms are looked up by the weekday of nowDate, not by the date. With none for
        /// that weekday the register form opens for a new one; otherwise the list of that weekday's
        /// repeat alarms opens.
        /// </summary>
        private void PictureBoxRepeat_Click(object sender, EventArgs e)
        {
            try
            {
                bool okFlag = false;

                DayOfWeek dayOfWeek = this.nowDate.DayOfWeek;
                var repeatDataAll = Tool.GetAllRepeatData(dayOfWeek);
                if (repeatDataAll.Count == 0)
                {
                    using (var f = new FormRegistAlerm(dayOfWeek))
                    {
                        okFlag = f.ShowDialog() == DialogResult.OK;
                    }
                }
                else
                {
                    using (var f = new FormRepeatAll(dayOfWeek))
                    {
                        okFlag = f.ShowDialog() == DialogResult.OK;
                    }
                }
                if (okFlag)
                {
                    DataUpdate();
                }
            }
            catch (Exception ex)
            {
                "繰り返しアイコンクリック時にエラー発生".MsgBoxError(ex);
            }
        }

        #region イベント外部通知

        /// <summary>
        /// Raised only after a form closed with OK; it is the cell's only signal to its owner that
        /// data changed.
        /// </summary>
        public event EventHandler eventDataUpdate;


        private void DataUpdate()
        {
            // With no subscriber the null-conditional call does nothing.
            this.eventDataUpdate?.Invoke(this, EventArgs.Empty);
        }
        #endregion

    }

}
