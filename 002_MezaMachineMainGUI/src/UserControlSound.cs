/*
 * Plays an alarm's sound, music, radio stream or video in a loop through a Windows Media Player
 * control, with fade-in, fade-out and auto-stop controlled by application settings. Play(ALARM,
 * ...) turns the alarm's sound kind into a file path or stream address and passes it to
 * Play(string, ...), which mutes first when fading, starts or stops playback, then fades up to the
 * configured volume. SetTimerFadeOut arms a timer for AutoStopMinutes, and its tick fades out or
 * stops and raises FadeOutEvent. COM errors from the player are caught and ignored in most
 * members, so calls made after the player is torn down end quietly.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

using MezaMachineCore;
using MezaMachineCore.DB.Entity;
using MezaMachineCore.Setting;

namespace MezaMachineMain.GUI
{
    public partial class UserControlSound : UserControl
    {
        public UserControlSound()
        {
            InitializeComponent();
            // uiMode "none" hides the player's own buttons, so playback is driven only through
            // this class.
            this.axWindowsMediaPlayer1.uiMode = "none";

            // On disposal the player is stopped, closed, disposed and the field set to null; any
            // error during this teardown is ignored.
            this.Disposed += (object sender, EventArgs args) =>
            {
                try
                {
                    this.Stop();
                    this.axWindowsMediaPlayer1.close();
                    this.axWindowsMediaPlayer1.Dispose();
                    this.axWindowsMediaPlayer1 = null;
                }
                catch { }

            };

        }

        private void UserControlSound_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the alarm kind passes setting through; radio, music and video always pass false, so
        /// they fade in whenever FadeInOut is on. A sound kind not listed here plays nothing.
        /// </summary>
        public void Play(ALARM alarm, bool setting, bool play)
        {

            switch ((音区分)alarm.音区分)
            {
                //メディア再生
                case 音区分.アラーム:

                    string songFile = "";

                    // An 音ファイル value not among the five cases leaves songFile empty, so the path
                    // ends at the Contents\SE folder itself.
                    switch (alarm.音ファイル)
                    {
                        case "アラーム1":
                            songFile = "①Clock-Alarm01-1(Loop).mp3";
                            break;
                        case "アラーム2":
                            songFile = "②Clock-Alarm02-1(Loop).mp3";
                            break;
                        case "アラーム3":
                            songFile = "③Clock-Alarm01-3(Loop).mp3";
                            break;
                        case "アラーム4":
                            songFile = "④Clock-Alarm04-05(Loop).mp3";
                            break;
                        case "アラーム5":
                            songFile = "⑤Clock-Alarm05-5(Loop).mp3";
                            break;
                    }
                    string path = Path.Combine(Tool.GetCurrentDirectory(), "Contents\\SE", songFile);

                    this.Play(path, setting, play);
                    break;
                case 音区分.ラジオ:
                    this.Play("https://radio-stream.nhk.jp/hls/live/2023229/nhkradiruakr1/master.m3u8", false, play);
                    break;
                //メディア再生
                case 音区分.音楽:
                    this.Play(alarm.音ファイル, false, play);
                    break;
                case 音区分.動画:
                    // Only video passes movie = true, which is the one case where the player is
                    // made visible.
                    this.Play(alarm.音ファイル, false, play, true);
                    break;
            }


        }
        /// <summary>
        /// async void, so callers cannot await it and the fade-in keeps running after the call
        /// returns. setting = true leaves the volume as it is and skips both fade steps.
        /// </summary>
        public async void Play(string url, bool setting, bool play, bool movie = false)
        {
            try
            {
                ApplicationSetting appSetting = Tool.ReadApplicationSetting();

                if (setting == false)
                {
                    //フェードインアウト
                    if (appSetting.FadeInOut)
                    {
                        // Muting before the URL is set lets playback start silent, and FadeIn then
                        // climbs from this level.
                        this.ChangeVolume(0);//音量を初期化
                    }
                }


                this.axWindowsMediaPlayer1.Visible = movie;

                this.axWindowsMediaPlayer1.URL = url;

                // Loop mode repeats the media until Stop or the fade-out timer ends it.
                this.axWindowsMediaPlayer1.settings.setMode("loop", true);

                if (play)
                {
                    this.axWindowsMediaPlayer1.Ctlcontrols.play();
                }
                else
                {
                    this.axWindowsMediaPlayer1.Ctlcontrols.stop();
                }


                if (setting == false)
                {
                    //フェードインアウト
                    if (appSetting.FadeInOut)
                    {
                        await this.FadeIn(appSetting.Volume);
                    }

                }

            }
            catch (InvalidComObjectException) { }
            catch (COMException) { }
        }
        /// <summary>
        /// Resumes the current URL without reloading it; unlike the other controls it does not
        /// catch COM errors.
        /// </summary>
        public void Play()
        {
            this.axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        public void Stop()
        {
            try
            {
                this.axWindowsMediaPlayer1.Ctlcontrols.stop();
            }
            catch (InvalidComObjectException) { }
            catch (COMException) { }
        }
        public void Pause()
        {
            try
            {
                this.axWindowsMediaPlayer1.Ctlcontrols.pause();
            }
            catch (InvalidComObjectException) { }
            catch (COMException) { }
        }
        /// <summary>
        /// newValue is in units of ten on the player's 0–100 scale: 7 becomes 70.
        /// </summary>
        public void ChangeVolume(int newValue)
        {
            try
            {
                this.axWindowsMediaPlayer1.settings.volume = newValue * 10;
            }
            catch (InvalidComObjectException) { }
            catch (COMException) { }

        }
        public async Task FadeIn(int maxVolume)
        {
            try
            {
                // Steps one unit per second from the current level up to maxVolume inclusive.
                // From 0 to 7 that is 8 steps, about 8 seconds. The waits are awaited on the UI
                // thread, so they do not block the caller and the player is used from its own thread.
                for (int i = this.axWindowsMediaPlayer1.settings.volume / 10; i <= maxVolume; i++)
                {
                    await Task.Delay(1000);
                    // 待つ間に破棄されたら終わる
                    if (this.IsDisposed) { return; }
                    this.ChangeVolume(i);
                }
            }
            catch (InvalidComObjectException) { }
            catch (COMException) { }
        }
        /// <summary>
        /// Steps down one unit every two seconds to 0 inclusive, then stops. From 70 that is 8
        /// steps, about 16 seconds. If the control is disposed mid-fade it returns without calling
        /// Stop.
        /// </summary>
        public async Task FadeOut()
        {
            try
            {
                for (int i = this.axWindowsMediaPlayer1.settings.volume / 10; i >= 0; i--)
                {
                    await Task.Delay(2000);
                    // 待つ間に破棄されたら終わる
                    if (this.IsDisposed) { return; }
                    this.ChangeVolume(i);
                }

                this.Stop();
            }
            catch (InvalidComObjectException) { }
            catch (COMException) { }
        }

        /// <summary>
        /// Raised by the timer tick once playback has been faded out or stopped.
        /// </summary>
        public event EventHandler FadeOutEvent;

        //フェードアウトのタイマー設定

        public async void SetTimerFadeOut()
        {
            try
            {
                // Cancelling first means a repeated call starts a fresh wait instead of leaving an
                // earlier one running.
                this.CancelTimerFadeOut();
                ApplicationSetting appSetting = Tool.ReadApplicationSetting();

                if (appSetting.FadeInOut || appSetting.AutoStop)
                {

                    //音量が0ならフェードイン
                    if (this.axWindowsMediaPlayer1.settings.volume == 0)
                    {
                        await this.FadeIn(appSetting.Volume);
                        // フェードイン中に破棄されたらタイマーを動かさない
                        if (this.IsDisposed) { return; }
                    }

                    this.TimerFadeOut.Enabled = true;
                    // Minutes are converted to milliseconds: AutoStopMinutes 5 gives 300000.
                    this.TimerFadeOut.Interval = appSetting.AutoStopMinutes * 1000 * 60;

                }


            }
            catch (InvalidComObjectException) { }
            catch (COMException) { }

        }
        public void CancelTimerFadeOut()
        {
            this.TimerFadeOut.Enabled = false;
        }

        /// <summary>
        /// Disabling the timer first makes it fire once per SetTimerFadeOut. In fade mode
        /// FadeOutEvent is raised only after FadeOut has finished, otherwise right after Stop.
        /// </summary>
        private async void TimerFadeOut_Tick(object sender, EventArgs e)
        {
            this.TimerFadeOut.Enabled = false;

            if (Tool.ReadApplicationSetting().FadeInOut)
            {
                await this.FadeOut();
            }
            else
            {
                this.Stop();
            }
        
            this.FadeOutEvent?.Invoke(this, EventArgs.Empty);
        }

    }

}
