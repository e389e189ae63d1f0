using MezaMachineCore;
using MezaMachineCore.DB;
using MezaMachineCore.DB.Entity;
using MezaMachineMain.GUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MezaMachine.Tests
{
    public class CalendarTests : TestBase
    {
        /// <summary>
        /// 今月のアラームが、その日の枠に表示される
        /// </summary>
        [Fact]
        public void CalendarShowsThisMonthsAlarmInItsDayCell()
        {
            // Every month has a 15th, so the alarm always falls in the month shown.
            DateTime day = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 15);
            AddAlarm("歯医者", day.AddHours(9).AddMinutes(30));
            // A Monday repeat; the one-time alarm above must not appear among the repeats.
            AddAlarm("ゴミ出し", day.AddHours(7), x => { x.繰り返し = true; x.月 = true; });

            Assert.Equal(new[] { "ゴミ出し" }, Tool.GetAllRepeatData(DayOfWeek.Monday).Select(x => x.件名));

            using (var form = new FormCalender(MEZA_MACHINE_PARAMETER.none))
            {
                var cell = Find<TableLayoutPanel>(form, "TableLayoutPanel1").Controls.OfType<UserControlCalender>().Single(x => x.nowDate == day);
                // The cell text is "HH:mm 件名".
                Assert.Equal("09:30 歯医者", cell.Label1.Text);
                // The repeat icon appears only when the 15th is a Monday.
                Assert.Equal(day.DayOfWeek == DayOfWeek.Monday, cell.PictureBoxRepeat.Visible);
            }
        }

        /// <summary>
        /// 6行目の日も、その曜日の列に並ぶ（2026/08 の30日は日曜、31日は月曜）
        /// </summary>
        [Fact]
        public void SixthRowDaysStandUnderTheirWeekday()
        {
            using (var form = new FormCalender(MEZA_MACHINE_PARAMETER.none))
            {
                form.Show();
                // The form is shown first so that Left has real layout values after the year and
                // month change redraw the grid.
                Find<NumericUpDown>(form, "NumericUpDownYear").Value = 2026;
                Find<NumericUpDown>(form, "NumericUpDownMonth").Value = 8;

                var cells = Find<TableLayoutPanel>(form, "TableLayoutPanel1").Controls.OfType<UserControlCalender>().Where(x => x.Visible).ToList();
                Func<int, int> left = day => cells.Single(x => x.nowDate == new DateTime(2026, 8, day)).Left;
                // For example, 23 and 30 are both Sundays, so they must share a column.
                Assert.Equal(left(23), left(30));
                Assert.Equal(left(24), left(31));
                form.Close();
            }
        }

        /// <summary>
        /// 4件以上ある日は2件と「残りN件」、3件なら3件とも表示。空いた枠をクリックすると、その日の新規登録が開く
        /// </summary>
        [Fact]
        public void DayCellShowsTwoEntriesAndTheRestAsACount()
        {
            DateTime day = new DateTime(2030, 5, 10);
            var diary = new List<ALARM>() { new ALARM() { 日記用 = true, 日記内容 = "日記", 日時 = day } };
            var alarms = new List<ALARM>()
            {
                new ALARM() { 件名 = "B", 日時 = day.AddHours(8) },
                new ALARM() { 件名 = "A", 日時 = day.AddHours(8) },
                new ALARM() { 件名 = "C", 日時 = day.AddHours(6) },
                new ALARM() { 件名 = "翌日", 日時 = day.AddDays(1) },
            };

            using (var cell = new UserControlCalender())
            {
                // The diary plus three alarms on that day make 4 entries, so 2 are shown and 4 - 2
                // = 2 are counted as the rest; the next-day alarm is left out.
                cell.SetAllAlarm(diary, alarms, false, day);
                Assert.Equal(new[] { "日記", "06:00 C", "（残り2件）" }, new[] { cell.Label1.Text, cell.Label2.Text, cell.Label3.Text });

                cell.SetAllAlarm(new List<ALARM>(), alarms, true, day);
                // Three entries are all shown, ordered by time and then by name, so A comes before
                // B at 08:00.
                Assert.Equal(new[] { "06:00 C", "08:00 A", "08:00 B" }, new[] { cell.Label1.Text, cell.Label2.Text, cell.Label3.Text });

                DateTime? opened = null;
                cell.nowDate = day;
                // With only the diary, Label3 is empty, so a click there opens a new registration.
                cell.SetAllAlarm(diary, new List<ALARM>(), false, day);
                using (new ModalCloser(x => x is FormRegistAlerm, inspect: x => opened = Find<DateTimePicker>(x, "DateTimePicker日付").Value))
                {
                    // OnClick is protected, so it is called by reflection to raise Click without a
                    // real mouse event.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cell.Label3, new object[] { EventArgs.Empty });
                }
                // The new registration opens at noon on that day.
                Assert.Equal(day.AddHours(12), opened);
            }
        }

        /// <summary>
        /// 枠に入りきらない日の一覧は、日記が先、次にその日のアラームを時刻・件名順
        /// </summary>
        [Fact]
        public void DayListShowsTheDiaryBeforeTheAlarms()
        {
            DateTime day = DateTime.Today.AddDays(3);
            AddAlarm("夕食", day.AddHours(19));
            AddAlarm("朝会", day.AddHours(9));
            AddAlarm("", day, x => { x.日記用 = true; x.日記内容 = "楽しかった"; });
            AddAlarm("翌日", day.AddDays(1).AddHours(9));
            // This repeat covers every weekday but must still stay out of the day list, like the
            // next-day alarm.
            AddAlarm("毎週", day.AddHours(8), x => { x.繰り返し = true; x.日 = x.月 = x.火 = x.水 = x.木 = x.金 = x.土 = true; });

            using (var form = new FormAlarmAll(day))
            {
                form.Show();
                Assert.Equal(new[] { "楽しかった", "09:00 朝会", "19:00 夕食" }, Items(form, "ListBoxAlarm"));
            }
        }

        /// <summary>
        /// 曜日の繰り返し一覧には、その曜日のものだけ
        /// </summary>
        [Fact]
        public void RepeatListShowsOnlyThatWeekdaysAlarms()
        {
            // 2030/1/7 is a Monday; the label lists every checked weekday, here 月木.
            AddAlarm("燃えるゴミ", new DateTime(2030, 1, 7, 7, 0, 0), x => { x.繰り返し = true; x.月 = true; x.木 = true; });
            AddAlarm("資源ゴミ", new DateTime(2030, 1, 9, 7, 0, 0), x => { x.繰り返し = true; x.水 = true; });
            // A one-time alarm on a Monday is not a repeat, so it is not listed.
            AddAlarm("一回だけ", new DateTime(2030, 1, 7, 8, 0, 0));

            using (var form = new FormRepeatAll(DayOfWeek.Monday))
            {
                form.Show();
                Assert.Equal(new[] { "07:00 燃えるゴミ（月木）" }, Items(form, "ListBoxAlarm"));
            }
        }

        /// <summary>
        /// 普通に起動すると、閉じている間に過ぎたアラームが知らされる
        /// </summary>
        [Fact]
        public void PlainStartListsAlarmsMissedWhileClosed()
        {
            DateTime missed = DateTime.Now.AddHours(-2);
            AddAlarm("会議", missed);
            string[] lines = null;

            using (new ModalCloser(x => x is FormCanNotNotify, inspect: x => lines = Items(x, "ListBoxAlarm")))
            using (var form = new FormCalender(MEZA_MACHINE_PARAMETER.none))
            {
                form.Show();
                // A missed alarm is listed as "yyyy/MM/dd HH:mm 件名" and is marked 完了 afterwards.
                Assert.Equal(new[] { missed.ToString("yyyy/MM/dd HH:mm") + " 会議" }, lines);
                form.Close();
            }
            Assert.True(ReadAlarms().Single().完了);
        }

        /// <summary>
        /// 今日の名言は1日1回、設定で表示する場合のみ
        /// </summary>
        [Fact]
        public void SayingIsShownOncePerDayWhileShowSayingIsOn()
        {
            var setting = Tool.ReadApplicationSetting();
            setting.ShowSaying = false;
            Tool.WriteApplicationSetting(setting);
            Assert.Equal(0, this.StartAndCountSayingWindows());

            setting.ShowSaying = true;
            Tool.WriteApplicationSetting(setting);
            Assert.Equal(1, this.StartAndCountSayingWindows());
            // The second start on the same day finds today's history row and shows no saying.
            Assert.Equal(0, this.StartAndCountSayingWindows());

            using (var db = new DBTool(DBTool.CreateConnection()))
            {
                var history = db.SAYING_HISTORY.ToList();
                Assert.Single(history);
                Assert.Equal(DateTime.Today, history[0].DISPLAY_DATE);
                // Saying IDs run from 1 to the number of sayings.
                Assert.InRange(history[0].SAYING_ID, 1, Tool.ReadSayingList().Saying.Count);
            }
        }

        private int StartAndCountSayingWindows()
        {
            using (var form = new FormCalender(MEZA_MACHINE_PARAMETER.none))
            {
                form.Show();
                // Counted before the windows are closed, since closing removes them from
                // OpenForms.
                int count = Application.OpenForms.OfType<FormSaying>().Count();
                foreach (var saying in Application.OpenForms.OfType<FormSaying>().ToList())
                {
                    saying.Close();
                }
                form.Close();
                return count;
            }
        }

        /// <summary>
        /// 名言画面は、渡されたIDの名言と作者を表示する
        /// </summary>
        [Fact]
        public void SayingWindowShowsTheSayingOfItsId()
        {
            // Single throws if there is no ID 2, so the saying list must contain it.
            var saying = Tool.ReadSayingList().Saying.Single(x => x.ID == 2);

            using (var form = new FormSaying(2))
            {
                form.Show();
                Assert.Equal(saying.SAYING, Find<Label>(form, "LabelSaying").Text);
                Assert.Equal(saying.AUTHOR, Find<Label>(form, "LabelAuthor").Text);
            }
        }
    }
}
