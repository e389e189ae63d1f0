using MezaMachineCore;
using MezaMachineMain.GUI;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace MezaMachine.Tests
{
    /// <summary>
    /// アラーム画面と再生
    /// </summary>
    public class AlarmWindowTests : TestBase
    {
        /// <summary>
        /// xUnit runs this before every test. With fading off, the volume is set at once; with
        /// ShowSaying off, no saying window opens.
        /// </summary>
        public AlarmWindowTests()
        {
            var setting = Tool.ReadApplicationSetting();
            setting.FadeInOut = false;
            setting.Volume = 7;
            setting.ShowSaying = false;
            Tool.WriteApplicationSetting(setting);
        }

        /// <summary>
        /// 時間になったアラームは、選んだアラーム音を設定の音量で鳴らす
        /// </summary>
        [Fact]
        public void DueAlarmRingsItsToneAtTheSetVolume()
        {
            // One second in the past, so the alarm is already due when the calendar starts with
            // the alarm parameter.
            AddAlarm("起床", DateTime.Now.AddSeconds(-1), x => x.音ファイル = "アラーム3");

            using (var form = new FormCalender(MEZA_MACHINE_PARAMETER.alarm))
            {
                form.Show();
                WaitUntil(() => Application.OpenForms.OfType<FormShowAlerm>().Any());

                var player = Application.OpenForms.OfType<FormShowAlerm>().Single().userControlSound1.axWindowsMediaPlayer1;
                Assert.EndsWith("③Clock-Alarm01-3(Loop).mp3", player.URL);
                // The setting volume of 7 reaches the player as 70.
                Assert.Equal(70, player.settings.volume);
                Assert.Equal("playing", player.PlayState);
            }
            // Once the form is disposed, the alarm must be marked 完了.
            Assert.True(ReadAlarms().Single().完了);
        }

        /// <summary>
        /// 停止ボタンで一時停止、もう一度押すと再生
        /// </summary>
        [Fact]
        public void StopButtonTogglesThePlayerBetweenPlayingAndPaused()
        {
            var alarm = AddAlarm("起床", DateTime.Now);

            using (var form = new FormShowAlerm(alarm, false))
            {
                // The test expects ReShow(true) to start playback before the form is shown.
                form.ReShow(true);
                form.Show();
                var player = form.userControlSound1.axWindowsMediaPlayer1;
                var button = Find<Button>(form, "ButtonPlay");
                Assert.Equal("playing", player.PlayState);

                button.PerformClick();
                Assert.Equal("paused", player.PlayState);

                button.PerformClick();
                Assert.Equal("playing", player.PlayState);
            }
        }

        /// <summary>
        /// フェードの途中でアラーム画面が閉じられても、フェードは例外なく終わる
        /// </summary>
        [Fact]
        public void FadesEndQuietlyWhenTheAlarmWindowIsClosed()
        {
            Task fadeIn;
            Task fadeOut;
            using (var form = new FormShowAlerm(AddAlarm("起床", DateTime.Now), false))
            {
                form.Show();
                // Both fades are still running when the using block disposes the form; they must
                // end as RanToCompletion, not as Faulted or Canceled.
                fadeIn = form.userControlSound1.FadeIn(7);
                fadeOut = form.userControlSound1.FadeOut();
            }
            WaitUntil(() => fadeIn.IsCompleted && fadeOut.IsCompleted);
            Assert.Equal(TaskStatus.RanToCompletion, fadeIn.Status);
            Assert.Equal(TaskStatus.RanToCompletion, fadeOut.Status);
        }

        /// <summary>
        /// 全画面表示の動画アラームは、動画の画面で再生する
        /// </summary>
        [Fact]
        public void FullScreenVideoAlarmPlaysInThePlayerWindow()
        {
            var alarm = AddAlarm("体操", DateTime.Now, x => { x.音区分 = (int)音区分.動画; x.音ファイル = "/videos/taiso.mp4"; x.動画を全画面表示 = true; });
            string url = null;
            string state = null;

            // FormPlayer is closed as soon as it appears; the URL and play state are captured
            // before it closes.
            using (new ModalCloser(x => x is FormPlayer, inspect: x =>
            {
                url = ((FormPlayer)x).userControlSound1.axWindowsMediaPlayer1.URL;
                state = ((FormPlayer)x).userControlSound1.axWindowsMediaPlayer1.PlayState;
            }))
            using (var form = new FormShowAlerm(alarm, false))
            {
                form.ReShow(true);
            }
            Assert.Equal("/videos/taiso.mp4", url);
            Assert.Equal("playing", state);
        }

        /// <summary>
        /// スヌーズのアラームを閉じると、スヌーズ回数に達するまでは聞いてから再びスヌーズ、達したら終わる
        /// </summary>
        [Fact]
        public void ClosingASnoozeAlarmSnoozesAgainUntilTheRepeatCount()
        {
            var alarm = AddAlarm("起床", DateTime.Now.AddMinutes(-1), x => x.スヌーズ = true);

            // Every message box is answered Yes; the first close asks whether to snooze.
            using (var boxes = new ModalCloser(ModalCloser.IsMessageBox, DialogResult.Yes))
            {
                using (var form = new FormShowAlerm(alarm, false))
                {
                    form.Show();
                    form.Close();
                }
                var snoozing = ReadAlarms().Single();
                Assert.True(snoozing.スヌーズ中);
                Assert.Equal(1, snoozing.スヌーズ済数);
                // The expected next snooze is 1 + 5 minutes after 日時; for example, 7:00 gives
                // 7:06.
                Assert.Equal(snoozing.日時.AddMinutes(1 + 5), snoozing.次回スヌーズ日時);

                // 既定のスヌーズ回数（2回）に達したら聞かずに完了
                snoozing.スヌーズ済数 = 2;
                using (var db = new MezaMachineCore.DB.DBTool(MezaMachineCore.DB.DBTool.CreateConnection()))
                {
                    // Attach plus Modified writes the detached entity back as an UPDATE without
                    // loading it again.
                    db.ALARM.Attach(snoozing);
                    db.Entry(snoozing).State = System.Data.Entity.EntityState.Modified;
                    db.SaveChanges();
                }
                using (var form = new FormShowAlerm(snoozing, false))
                {
                    form.Show();
                    form.Close();
                }
                // Only the first close asked a question; at the repeat count no message box is
                // shown.
                Assert.Single(boxes.Titles);
            }
            var done = ReadAlarms().Single();
            Assert.True(done.完了);
            Assert.False(done.スヌーズ中);
        }

        /// <summary>
        /// ディスプレイの状態は、WM_POWERBROADCAST の PBT_POWERSETTINGCHANGE からだけ読む
        /// </summary>
        [Fact]
        public void MonitorStatusIsReadOnlyFromDisplayPowerMessages()
        {
            // 24 bytes: 16 for the GUID, 4 for DataLength and 4 for Data at offset 20.
            IntPtr setting = Marshal.AllocHGlobal(24);
            try
            {
                Marshal.Copy(new Guid("6FE69556-704A-47A0-8F24-C28D936FDA47").ToByteArray(), 0, setting, 16);
                Marshal.WriteInt32(setting, 16, 4);
                Marshal.WriteInt32(setting, 20, 1);

                Assert.Equal(NativeMethods.MONITOR_STATUS_TYPE.MonitorOn, NativeMethods.NotifyMonitorStatus(Message.Create(IntPtr.Zero, 0x0218, (IntPtr)0x8013, setting)));
                // Another power event code (0x000A) gives None even though the data is valid.
                Assert.Equal(NativeMethods.MONITOR_STATUS_TYPE.None, NativeMethods.NotifyMonitorStatus(Message.Create(IntPtr.Zero, 0x0218, (IntPtr)0x000A, setting)));
                // A different message gives None; LParam is zero, which works only because it is
                // never read.
                Assert.Equal(NativeMethods.MONITOR_STATUS_TYPE.None, NativeMethods.NotifyMonitorStatus(Message.Create(IntPtr.Zero, 0x0011, IntPtr.Zero, IntPtr.Zero)));

                Marshal.WriteInt32(setting, 20, 0);
                Assert.Equal(NativeMethods.MONITOR_STATUS_TYPE.MonitorOff, NativeMethods.NotifyMonitorStatus(Message.Create(IntPtr.Zero, 0x0218, (IntPtr)0x8013, setting)));
            }
            finally
            {
                Marshal.FreeHGlobal(setting);
            }
        }
    }
}
