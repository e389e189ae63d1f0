/*
 * Checks that the settings window writes its values to the settings file and re-times alarms that
 * are already snoozing. It also checks that Cancel writes nothing. A second test runs
 * DownloadNewVersion against a small local HTTP server, VersionServer, which answers every request
 * with whatever version string the test sets. Between calls the test changes that string and the
 * notify setting. ModalCloser counts the information boxes, and only a newer, not yet notified
 * version should show one. CheckNewVersion waits for each check to finish while pumping window
 * events.
 */
using MezaMachineCore;
using MezaMachineMain.GUI;
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace MezaMachine.Tests
{
    /// <summary>
    /// 設定と新しいバージョンの通知
    /// </summary>
    public class SettingTests : TestBase
    {
        /// <summary>
        /// 保存すると設定ファイルに書かれ、スヌーズ中のアラームは新しい間隔で計算し直される（まだ鳴っていないものはそのまま）。キャンセルは何も書かない
        /// </summary>
        [Fact]
        public void SavingWritesTheSettingsAndRetimesSnoozingAlarms()
        {
            // This alarm rang 7 minutes 10 seconds ago and has already snoozed twice under the
            // default 5-minute interval.
            var snoozing = AddAlarm("起床", DateTime.Now.AddMinutes(-7).AddSeconds(-10), x => { x.スヌーズ = true; x.スヌーズ中 = true; x.スヌーズ済数 = 2; });
            // This alarm is due tomorrow, so it has not rung and must not be touched by the
            // re-timing.
            var tomorrow = AddAlarm("会議", DateTime.Now.AddDays(1), x => x.スヌーズ = true);

            using (var form = new FormSetting())
            {
                form.Show();
                // The form starts from the default interval of 5.
                Assert.Equal(5, Find<NumericUpDown>(form, "NumericUpDownSnoozeInterval").Value);
                Find<NumericUpDown>(form, "NumericUpDownVolume").Value = 8;
                Find<NumericUpDown>(form, "NumericUpDownSnoozeInterval").Value = 3;
                Find<NumericUpDown>(form, "NumericUpDownSnoozeRepeat").Value = 3;
                Find<CheckBox>(form, "CheckBoxNotifyDiary").Checked = true;
                Find<NumericUpDown>(form, "NumericUpDownNotifyDiaryHour").Value = 21;
                Find<Button>(form, "Button保存").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var setting = Tool.ReadApplicationSetting();
            // Volume, interval, repeat count and diary hour are read back from the file, in that
            // order.
            Assert.Equal(new[] { 8, 3, 3, 21 }, new[] { setting.Volume, setting.SnoozeInterval, setting.SnoozeRepeat, setting.NotifyDiaryHour });
            Assert.True(setting.NotifyDiary);

            // 7分経過、3分おき：3回目、次は 1 + 3 × 3 = 10分後
            var alarm = ReadAlarms().Single(x => x.ID == snoozing.ID);
            Assert.True(alarm.スヌーズ中);
            Assert.Equal(3, alarm.スヌーズ済数);
            Assert.Equal(alarm.日時.AddMinutes(10), alarm.次回スヌーズ日時);
            // The alarm that has not rung yet stays incomplete and is not put into snooze.
            var later = ReadAlarms().Single(x => x.ID == tomorrow.ID);
            Assert.False(later.完了);
            Assert.False(later.スヌーズ中);

            using (var form = new FormSetting())
            {
                form.Show();
                Find<NumericUpDown>(form, "NumericUpDownVolume").Value = 2;
                // Cancel leaves the file alone, so the volume stays 8 and does not become 2.
                Find<Button>(form, "ButtonCancel").PerformClick();
            }
            Assert.Equal(8, Tool.ReadApplicationSetting().Volume);
        }

        /// <summary>
        /// 新しいバージョンは一度だけ知らせ、同じバージョン、通知しない設定、つながらないサーバーでは何も知らせない
        /// </summary>
        [Fact]
        public void NewerVersionIsToldOnceAndNothingElseIsTold()
        {
            // A Windows Forms synchronization context is installed for this test only. The finally
            // block puts back the previous one so later tests run unchanged.
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var boxes = new ModalCloser(ModalCloser.IsMessageBox))
                using (var owner = new Form())
                {
                    // サーバーが無い
                    CheckNewVersion(owner);

                    using (var server = new VersionServer("http://127.0.0.1:8766/"))
                    {
                        // The server reports the program's own version, so there is nothing to
                        // tell.
                        server.Version = Tool.GetVersionMajorMinorBuild();
                        CheckNewVersion(owner);

                        server.Version = "9.9.9";
                        // The first call with 9.9.9 shows the box. The second call finds 9.9.9
                        // already stored as NotifiedVersion and stays silent.
                        CheckNewVersion(owner);
                        CheckNewVersion(owner);
                        Assert.Equal("9.9.9", Tool.ReadApplicationSetting().NotifiedVersion);

                        var setting = Tool.ReadApplicationSetting();
                        // With notification turned off, even the newer 10.0.0 shows nothing.
                        setting.NewVersionNotifyOff = true;
                        Tool.WriteApplicationSetting(setting);
                        server.Version = "10.0.0";
                        CheckNewVersion(owner);
                    }

                    // Across all five checks, exactly one information box appeared.
                    Assert.Equal(new[] { "情報" }, boxes.Titles);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Starts one check and pumps events until its task finishes. A faulted or cancelled task
        /// fails the test.
        /// </summary>
        private static void CheckNewVersion(Form owner)
        {
            var task = new DownloadNewVersion().GetNewVersion(owner);
            WaitUntil(() => task.IsCompleted);
            Assert.Equal(TaskStatus.RanToCompletion, task.Status);
        }

        /// <summary>
        /// 最新バージョンの文字列を返すだけのサーバー（127.0.0.1）
        /// </summary>
        private sealed class VersionServer : IDisposable
        {
            /// <summary>
            /// Listens on the prefix given to the constructor and answers each request on a
            /// background thread.
            /// </summary>
            private readonly HttpListener listener = new HttpListener();

            public string Version { get; set; } = "";

            public VersionServer(string prefix)
            {
                this.listener.Prefixes.Add(prefix);
                this.listener.Start();
                // IsBackground keeps this thread from holding the test process open.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            // GetContext blocks until a request arrives. Version is read on every
                            // request, so changes the test makes take effect on the next call.
                            var context = this.listener.GetContext();
                            byte[] body = Encoding.ASCII.GetBytes(this.Version);
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // 停止
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                // Closing the listener makes the blocked GetContext throw, and the empty catch
                // ends the thread.
                this.listener.Close();
            }
        }
    }
}
