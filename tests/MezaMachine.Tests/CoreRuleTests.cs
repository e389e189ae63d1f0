/*
 * Checks the alarm rules in Tool without any window: snooze timing from CalcSnoozeTime, how
 * GetNotNotifyAlarmAll completes or moves alarms whose time has passed, the diary reminder that
 * fires once in its minute, and the text FormatShowText builds for each kind of entry. Each test
 * starts from the empty database and default settings that TestBase rebuilds. Tests that change a
 * setting write it to the settings file before calling Tool, so that Tool reads the changed value.
 */
using MezaMachineCore;
using MezaMachineCore.DB.Entity;
using MezaMachineCore.Setting;
using System;
using System.Linq;
using Xunit;

namespace MezaMachine.Tests
{
    /// <summary>
    /// アラームの規則（Tool）
    /// </summary>
    public class CoreRuleTests : TestBase
    {
        /// <summary>
        /// 既定の設定（1分で止め、5分おきに2回）では、11分までスヌーズ中、それを過ぎると終わる
        /// </summary>
        [Fact]
        public void SnoozeRunsUntilTheSnoozeWindowEnds()
        {
            // A fresh ApplicationSetting holds the defaults the summary describes. The alarm is
            // passed by ref, so the same object carries its snooze state into the second call.
            var setting = new ApplicationSetting();
            var start = new DateTime(2030, 1, 7, 7, 0, 0);

            var alarm = new ALARM() { 日時 = start };
            // Seven minutes in, two snoozes are done and the next one is at 1 + 5 × 2 = 11
            // minutes, that is 07:11.
            Tool.CalcSnoozeTime(setting, start.AddMinutes(7), ref alarm);
            Assert.True(alarm.スヌーズ中);
            Assert.Equal(2, alarm.スヌーズ済数);
            Assert.Equal(start.AddMinutes(11), alarm.次回スヌーズ日時);

            // At 12 minutes the last snooze at 11 has passed, so a one-time alarm leaves snooze
            // and is expected to be complete.
            Tool.CalcSnoozeTime(setting, start.AddMinutes(12), ref alarm);
            Assert.False(alarm.スヌーズ中);
            Assert.True(alarm.完了);

            // 繰り返しは終わらずに次回へ
            var repeat = new ALARM() { 日時 = start, 繰り返し = true, 日 = true, 月 = true, 火 = true, 水 = true, 木 = true, 金 = true, 土 = true };
            // Every weekday is ticked, so any day qualifies as the next occurrence after the
            // window ends.
            Tool.CalcSnoozeTime(setting, start.AddMinutes(12), ref repeat);
            Assert.False(repeat.完了);
            Assert.True(repeat.日時 > DateTime.Now);
            // After moving, the next snooze time is reset to the new alarm time.
            Assert.Equal(repeat.日時, repeat.次回スヌーズ日時);
        }

        /// <summary>
        /// 時間が過ぎたアラーム：1回だけのものは完了に、繰り返しは取り残された分を返して次回へ。日記は対象外。
        /// 自動で止めない設定では、スヌーズ中の繰り返しも完了にせず次回へ
        /// </summary>
        [Fact]
        public void DueAlarmsAreCompletedOrMovedToTheirNextTime()
        {
            // AutoStop is turned off and saved, because GetNotNotifyAlarmAll takes its settings
            // from the file.
            var setting = Tool.ReadApplicationSetting();
            setting.AutoStop = false;
            Tool.WriteApplicationSetting(setting);
            // A daily alarm that is still snoozing and whose next snooze time already passed a
            // minute ago.
            var snoozing = AddAlarm("毎日", DateTime.Now.AddMinutes(-3), x =>
            {
                x.繰り返し = x.日 = x.月 = x.火 = x.水 = x.木 = x.金 = x.土 = true;
                x.スヌーズ中 = true;
                x.次回スヌーズ日時 = DateTime.Now.AddMinutes(-1);
            });
            DateTime today = DateTime.Today;
            var once = AddAlarm("一回", DateTime.Now.AddMinutes(-3));
            // 今日と同じ曜日だけ、7日前の0:00から
            var repeat = AddAlarm("毎週", today.AddDays(-7), x =>
            {
                x.繰り返し = true;
                x.日 = today.DayOfWeek == DayOfWeek.Sunday;
                x.月 = today.DayOfWeek == DayOfWeek.Monday;
                x.火 = today.DayOfWeek == DayOfWeek.Tuesday;
                x.水 = today.DayOfWeek == DayOfWeek.Wednesday;
                x.木 = today.DayOfWeek == DayOfWeek.Thursday;
                x.金 = today.DayOfWeek == DayOfWeek.Friday;
                x.土 = today.DayOfWeek == DayOfWeek.Saturday;
            });
            // A diary row dated yesterday, which the call is expected to skip.
            AddAlarm("", today.AddDays(-1), x => { x.日記用 = true; x.日記内容 = "日記"; });

            // 更新しない呼び出しは何も変えない
            Assert.Equal(4, Tool.GetNotNotifyAlarmAll(false, false).Count);
            // The first argument false leaves the one-time alarm incomplete in the database.
            Assert.False(ReadAlarms().Single(x => x.ID == once.ID).完了);

            // With true the call saves its changes: completed flags and new times.
            var notified = Tool.GetNotNotifyAlarmAll(true, false);

            // The weekly alarm started 7 days ago on today's weekday. It yields two entries,
            // today's missed occurrence and the original date 7 days ago, in that order.
            Assert.Equal(new[] { today, today.AddDays(-7) }, notified.Where(x => x.ID == repeat.ID).Select(x => x.日時));
            Assert.Single(notified, x => x.ID == once.ID);
            Assert.DoesNotContain(notified, x => x.日記用);

            var saved = ReadAlarms();
            Assert.True(saved.Single(x => x.ID == once.ID).完了);
            Assert.Equal(today.AddDays(7), saved.Single(x => x.ID == repeat.ID).日時);
            var moved = saved.Single(x => x.ID == snoozing.ID);
            Assert.False(moved.完了);
            Assert.False(moved.スヌーズ中);
            Assert.True(moved.日時 > DateTime.Now);
            // Everything was completed or moved past now, so a second call finds nothing.
            Assert.Empty(Tool.GetNotNotifyAlarmAll(true, false));
        }

        /// <summary>
        /// 日記の催促は、設定した時・分の間に1回だけ
        /// </summary>
        [Fact]
        public void DiaryReminderIsDueOnceInItsMinute()
        {
            // 分の変わり目をまたがないように
            while (DateTime.Now.Second > 55)
            {
                System.Threading.Thread.Sleep(500);
            }

            // The reminder time is set to the current hour and minute, while NotifyDiary keeps its
            // default.
            var setting = Tool.ReadApplicationSetting();
            setting.NotifyDiaryHour = DateTime.Now.Hour;
            setting.NotifyDiaryMinutes = DateTime.Now.Minute;
            Tool.WriteApplicationSetting(setting);
            // With the reminder switched off, the matching minute alone is not enough.
            Assert.False(Tool.CheckNotifyDiary());

            setting.NotifyDiary = true;
            Tool.WriteApplicationSetting(setting);
            Assert.True(Tool.CheckNotifyDiary());
            // The second call in the same minute returns false, so the reminder fires only once.
            Assert.False(Tool.CheckNotifyDiary());
        }

        /// <summary>
        /// 枠の表示：日記の内容、写真だけの日記、残り件数、時刻と件名
        /// </summary>
        [Fact]
        public void ShowTextFollowsTheKindOfEntry()
        {
            // Line breaks are removed from diary text. Empty diary text shows the photo notice
            // instead.
            Assert.Equal("晴れ", Tool.FormatShowText(new ALARM() { 日記用 = true, 日記内容 = "晴\r\nれ" }));
            Assert.Equal("（日記の写真登録あり）", Tool.FormatShowText(new ALARM() { 日記用 = true, 日記内容 = "" }));
            Assert.Equal("（残り3件）", Tool.FormatShowText(new ALARM() { 残り表示用 = true, 残り件数 = 3 }));
            // A normal alarm shows its time as HH:mm followed by the subject.
            Assert.Equal("07:05 起床", Tool.FormatShowText(new ALARM() { 日時 = new DateTime(2030, 1, 1, 7, 5, 0), 件名 = "起床" }));
        }
    }
}
