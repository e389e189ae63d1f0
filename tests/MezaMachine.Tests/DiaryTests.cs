/*
 * Drives the diary window FormDiary through its named controls and checks the diary row left in
 * the database. It also checks that answering Yes to the calendar's diary reminder opens today's
 * diary. ModalCloser objects close message boxes and the diary window as soon as they appear.
 * Their Titles lists record which boxes were shown. The last test checks that a message box owned
 * by FormAutoCloseDialog returns by itself without an answer.
 */
using MezaMachineCore;
using MezaMachineMain.GUI;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MezaMachine.Tests
{
    /// <summary>
    /// 日記
    /// </summary>
    public class DiaryTests : TestBase
    {
        /// <summary>
        /// 日記を保存すると、その日の日記用の行が1行でき、書き直しても1行のまま
        /// </summary>
        [Fact]
        public void SavingADiaryKeepsOneDiaryRowForTheDay()
        {
            // Yesterday at 0:00, which is also the time the saved row is expected to carry.
            DateTime day = DateTime.Today.AddDays(-1);

            using (var form = new FormDiary(day))
            {
                form.Show();
                Find<TextBox>(form, "TextBox日記").Text = "散歩した";
                Find<Button>(form, "Button保存").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // Opening the same day at 15:00 loads the row saved above, because the diary is found
            // by date and not by time.
            using (var form = new FormDiary(day.AddHours(15)))
            {
                form.Show();
                var text = Find<TextBox>(form, "TextBox日記");
                Assert.Equal("散歩した", text.Text);
                text.Text = "散歩した\r\n雨だった";
                Find<Button>(form, "Button保存").PerformClick();
            }

            // Single fails if the second save added a row instead of updating the existing one.
            var diary = ReadAlarms().Single();
            Assert.True(diary.日記用);
            Assert.Equal(day, diary.日時);
            Assert.Equal("", diary.日記写真拡張子);
            // The stored text keeps its line break, and FormatShowText drops it for display.
            Assert.Equal("散歩した雨だった", Tool.FormatShowText(diary));
        }

        /// <summary>
        /// 内容も写真も無い日記は保存しない。登録済みの日記は確認してから削除する
        /// </summary>
        [Fact]
        public void EmptyDiaryIsNotSavedAndAConfirmedDeleteRemovesIt()
        {
            // No answer is given, so the box is closed with the default Cancel. The form must stay
            // open, with DialogResult None.
            using (var boxes = new ModalCloser(ModalCloser.IsMessageBox))
            using (var form = new FormDiary(DateTime.Today))
            {
                form.Show();
                Find<Button>(form, "Button保存").PerformClick();
                Assert.Equal(new[] { "情報" }, boxes.Titles);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            Assert.Empty(ReadAlarms());

            AddAlarm("", DateTime.Today, x => { x.日記用 = true; x.日記内容 = "消す"; });
            // OK answers the delete confirmation, so the row is removed.
            using (new ModalCloser(ModalCloser.IsMessageBox, DialogResult.OK))
            using (var form = new FormDiary(DateTime.Today))
            {
                form.Show();
                Find<Button>(form, "Button削除").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Empty(ReadAlarms());
        }

        /// <summary>
        /// 日記の催促（notify_diary で起動）に「はい」と答えると、今日の日記が開く
        /// </summary>
        [Fact]
        public void AnsweringYesToTheDiaryReminderOpensTodaysDiary()
        {
            // ShowSaying is switched off, and the test then expects exactly one message box, the
            // reminder.
            var setting = Tool.ReadApplicationSetting();
            setting.ShowSaying = false;
            Tool.WriteApplicationSetting(setting);
            string title = null;

            // The first closer answers the reminder with Yes. The second one catches the diary
            // window, reads its date label, then closes it.
            using (var reminders = new ModalCloser(ModalCloser.IsMessageBox, DialogResult.Yes))
            using (new ModalCloser(x => x is FormDiary, inspect: x => title = Find<Label>(x, "LabelDate").Text))
            using (var form = new FormCalender(MEZA_MACHINE_PARAMETER.notify_diary))
            {
                form.Show();
                // WaitUntil pumps events so the closers' timers can tick while the calendar runs.
                WaitUntil(() => title != null);
                Assert.Equal(new[] { "メザマシーンからのお知らせ" }, reminders.Titles);
            }
            Assert.Equal(DateTime.Today.ToString("yyyy年MM月dd日の日記"), title);
        }

        /// <summary>
        /// FormAutoCloseDialogを親にしたメッセージボックスは、時間が来ると「はい」以外で戻る
        /// </summary>
        [Fact]
        public void MessageOwnedByTheAutoCloseDialogReturnsByItself()
        {
            // 閉じなかった場合に止まらないための保険
            DateTime started = DateTime.Now;
            // This closer only matches after 10 seconds. If it ever closes a box, the auto-close
            // failed and the assertion on its Titles fails the test.
            using (var stuck = new ModalCloser(x => ModalCloser.IsMessageBox(x) && DateTime.Now > started.AddSeconds(10)))
            using (var dialog = new FormAutoCloseDialog(300))
            {
                // MessageBox.Show blocks here, but the closers' timers keep ticking inside its
                // modal loop.
                DialogResult result = MessageBox.Show(dialog, "今日あった出来事をメモしておきませんか？", "テスト", MessageBoxButtons.YesNo);
                Assert.NotEqual(DialogResult.Yes, result);
                Assert.Empty(stuck.Titles);
            }
        }
    }
}
