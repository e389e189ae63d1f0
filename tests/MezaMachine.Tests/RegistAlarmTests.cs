/*
 * Fills in and submits the alarm registration window FormRegistAlerm through its named controls,
 * and checks what reaches the database. The window is opened three ways: from a calendar day, from
 * a weekday, or with an existing alarm row. Invalid input is answered by ModalCloser, which counts
 * the information boxes shown. Each test starts from the empty database that TestBase creates.
 */
using MezaMachineCore;
using MezaMachineMain.GUI;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MezaMachine.Tests
{
    /// <summary>
    /// アラーム登録画面
    /// </summary>
    public class RegistAlarmTests : TestBase
    {
        /// <summary>
        /// カレンダーの日から新規登録すると、選んだ音区分と音ファイルが保存される
        /// </summary>
        [Fact]
        public void SavingANewAlarmStoresItsSoundKindAndFile()
        {
            // Two days ahead. The saved alarm is expected at noon of this day, the default time
            // for a new entry.
            DateTime day = DateTime.Today.AddDays(2);
            string music = Path.Combine(Path.GetTempPath(), "MezaMachine.Tests.music.mp3");
            // An empty file is enough, because the window only needs the path to exist.
            File.WriteAllText(music, "");

            using (var form = new FormRegistAlerm(day))
            {
                form.Show();
                Find<TextBox>(form, "TextBox件名").Text = "起床";
                // The combo box index matches the 音区分 value.
                Find<ComboBox>(form, "ComboBox目覚まし選択").SelectedIndex = (int)音区分.音楽;
                Find<TextBox>(form, "TextBoxMusicFile").Text = music;
                Find<Button>(form, "Button設定").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var saved = ReadAlarms().Single();
            Assert.Equal((int)音区分.音楽, saved.音区分);
            Assert.Equal(music, saved.音ファイル);
            Assert.Equal(day.AddHours(12), saved.日時);
            // A form opened from a date creates a one-time alarm.
            Assert.False(saved.繰り返し);
        }

        /// <summary>
        /// 件名なし、曜日なし、存在しないファイルは知らせて保存しない
        /// </summary>
        [Fact]
        public void InvalidInputIsToldAndNothingIsSaved()
        {
            // Each of the three bad saves should show exactly one information box and leave the
            // form open.
            using (var boxes = new ModalCloser(ModalCloser.IsMessageBox))
            using (var form = new FormRegistAlerm(DayOfWeek.Friday))
            {
                form.Show();
                var save = Find<Button>(form, "Button設定");
                // The first save fails because the subject is empty.
                save.PerformClick();

                Find<TextBox>(form, "TextBox件名").Text = "ジム";
                // Opening from Friday ticks Friday, so unticking it leaves no weekday at all.
                Find<CheckBox>(form, "CheckBox金").Checked = false;
                save.PerformClick();

                Find<CheckBox>(form, "CheckBox金").Checked = true;
                Find<ComboBox>(form, "ComboBox目覚まし選択").SelectedIndex = (int)音区分.動画;
                // The movie path does not exist, which is the third rejected case.
                Find<TextBox>(form, "TextBoxMovieFile").Text = "/nonexistent/gym.mp4";
                save.PerformClick();

                Assert.Equal(new[] { "情報", "情報", "情報" }, boxes.Titles);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            Assert.Empty(ReadAlarms());
        }

        /// <summary>
        /// 既存のアラームは同じ行が更新され（スヌーズは解除）、削除で消える
        /// </summary>
        [Fact]
        public void EditingUpdatesTheSameAlarmAndDeleteRemovesIt()
        {
            DateTime tomorrow = DateTime.Today.AddDays(1);
            // The alarm is added in the snoozing state, so the test can see that editing it clears
            // the snooze.
            var alarm = AddAlarm("朝", tomorrow.AddHours(6), x => { x.音ファイル = "アラーム4"; x.スヌーズ中 = true; });

            using (var form = new FormRegistAlerm(alarm))
            {
                form.Show();
                Assert.Equal("朝", Find<TextBox>(form, "TextBox件名").Text);
                // The stored sound name is selected again in the alarm sound combo box.
                Assert.Equal("アラーム4", Find<ComboBox>(form, "ComboBoxアラーム音選択").Text);
                Find<NumericUpDown>(form, "NumericUpDown時").Value = 7;
                Find<Button>(form, "Button設定").PerformClick();
            }

            var saved = ReadAlarms().Single();
            // The same ID shows the edit updated the existing row and did not insert a new one.
            Assert.Equal(alarm.ID, saved.ID);
            Assert.Equal(tomorrow.AddHours(7), saved.日時);
            Assert.Equal("アラーム4", saved.音ファイル);
            Assert.False(saved.スヌーズ中);

            // OK answers the delete confirmation box.
            using (new ModalCloser(ModalCloser.IsMessageBox, DialogResult.OK))
            using (var form = new FormRegistAlerm(saved))
            {
                form.Show();
                Find<Button>(form, "ButtonDelete").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Empty(ReadAlarms());
        }
    }
}
