/*
 * Shows a due or test alarm and handles what happens when it is closed. ReShow sets the title and
 * subject, applies the saved volume, and for video alarms set to full screen opens a modal player.
 * It then starts playback in the embedded sound control, arms its fade-out timer and arms a
 * one-shot timer that shows a random diary entry. The play/stop button keeps the playback state in
 * its Tag. On closing, a non-test snoozing alarm is updated in the database: it is snoozed again,
 * moved to its next repeat time, or marked complete.
 */
using MezaMachineCore;
using MezaMachineCore.DB;
using MezaMachineCore.DB.Entity;
using MezaMachineCore.Setting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
	public partial class FormShowAlerm : FormBase
	{
		/// <summary>
		/// Read by ReShow for display and playback; FormClosing uses only its ID to reload the row.
		/// </summary>
		public ALARM alarm;

		/// <summary>アラームのテスト再生か？</summary>
		bool playTest;

		/// <summary>
		/// Loaded once in the constructor and swapped onto ButtonPlay by ChangeImageButtonStop.
		/// </summary>
		Image imagePlay;
		Image imageStop;

		/// <summary>
		/// Created lazily in ReShow and set back to null when it closes, so the next ReShow builds
		/// a new one.
		/// </summary>
		FormPlayer formPlayer;

		/// <summary>
		///  Playerの画面を開いた後に、画面を閉じる必要があるか？
		/// </summary>
		bool closeFormPlayer;

		/// <summary>
		///  このアラーム画面を表示するコンストラクタ
		/// </summary>
		public FormShowAlerm(ALARM _alarm, bool _playTest)
		{
			InitializeComponent();

			imagePlay = Tool.ReadUnlockImage(@"Contents\Image\ShowAlarm\" + "Play.png");
			imageStop = Tool.ReadUnlockImage(@"Contents\Image\ShowAlarm\" + "Stop.png");

			alarm = _alarm;
			playTest = _playTest;
			// When the sound fades out, the button returns to the play image.
			userControlSound1.FadeOutEvent += UserControlSound1_FadeOutEvent;
		}

		private void FormAlerm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		///  このアラーム画面を、アラーム音指定にて表示する
		/// </summary>
		public void ReShow(bool play)
		{
			userControlSound1.CancelTimerFadeOut();
			// CloseFormPlayer may run while the modal dialog below is open; the flag is then true
			// when ShowDialog returns, and the embedded control is not started.
			closeFormPlayer = false;

			if (playTest)
				Text = alarm.件名;
			else
				Text = "アラーム時間になりました！";
			// The suffix is added only while snoozing and after at least one snooze has been
			// taken.
			if (alarm.スヌーズ中 && alarm.スヌーズ済数 > 0)
				Text += "（スヌーズ中）";

			Label件名.Text = alarm.件名;
			ApplicationSetting appSetting = Tool.ReadApplicationSetting();
			userControlSound1.ChangeVolume(appSetting.Volume);

			if (alarm.音区分 == (int)音区分.動画 && alarm.動画を全画面表示)
			{
				if (formPlayer == null || formPlayer.IsDisposed)
				{
					formPlayer = new FormPlayer();
					formPlayer.FormClosed += FormPlayer_FormClosed;
				}
				formPlayer.Text = alarm.件名;
				if (alarm.スヌーズ中 && alarm.スヌーズ済数 > 0)
					formPlayer.Text += "（スヌーズ中）";

				formPlayer.userControlSound1.ChangeVolume(appSetting.Volume);
				if (play)
				{
					formPlayer.userControlSound1.Play(alarm, false, play);
					formPlayer.ShowDialog();
				}
			}

			if (alarm.音区分 == (int)音区分.通知のみ)
				ButtonPlay.Hide();

			if (alarm.音区分 == (int)音区分.動画)
				userControlSound1.Show();

			if (!closeFormPlayer)
				userControlSound1.Play(alarm, false, play);

			// This stores the play state in ButtonPlay.Tag, which ButtonStop_Click reads.
			ChangeImageButtonStop(play);
			userControlSound1.SetTimerFadeOut();

			// A 1 ms interval defers the diary database read until after ReShow returns; the Tick
			// handler disables the timer, so it runs once.
			TimerShowDiary.Interval = 1;
			TimerShowDiary.Enabled = true;
		}

		private void TimerShowDiary_Tick(object sender, EventArgs e)
		{
			try
			{
				TimerShowDiary.Enabled = false;

				using (DBTool db = new DBTool(DBTool.CreateConnection()))
				{
					List<ALARM> diaryList = db.ALARM.AsNoTracking().Where(x => x.日記用 == true).ToList();
					if (diaryList.Count > 0)
					{
						// Random IDs from 1 up to the largest diary ID are drawn until one matches
						// a diary row. For example, with diary IDs 3 and 7, draws of 1, 2, 4, 5 or
						// 6 are retried.
						int max = diaryList.Max(x => x.ID);
						ALARM diary;
						do
						{
							int random = Tool.GetRandomInt(1, max);
							diary = diaryList.Where(x => x.ID == random).FirstOrDefault();
						} while (diary == null);

						LabelDiaryDate.Text = diary.日時.ToString("yyyy年MM月dd日の日記");
						TextBoxDiary.Text = diary.日記内容;
						Tool.SelectFirst(TextBoxDiary);

						// 日記画像
						string path = Tool.GetDiaryImagePath(diary);
						// When the path is empty, PictureBoxImage keeps whatever image it already
						// had.
						if (path != "")
							Tool.SetPictureBoxImage(PictureBoxImage, path);
						// 表示
						PanelDiary.Show();
					}
				}
			}
			catch (Exception ex)
			{
				ExtensionMethod.MsgBoxError("日記表示時にエラー発生", ex);
			}
		}
		/// <summary> 時刻表示タイマー </summary>
		private void TimerTime_Tick(object sender, EventArgs e)
		{
			try
			{
				Label現在時刻.Text = "現時刻は、" + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss") + " です。";
			}
			catch (Exception ex)
			{
				// Disabling the timer stops the error box from reappearing every 200 ms.
				TimerTime.Enabled = false;
				ExtensionMethod.MsgBoxError("現在時刻表示タイマーにてエラー発生", ex);
			}
		}
		/// <summary>停止ボタンを、状態に応じて停止ボタンor再生ボタンへ切替える</summary>
		void ChangeImageButtonStop(bool play)
		{
			if (play)
				ButtonPlay.BackgroundImage = imageStop;
			else
				ButtonPlay.BackgroundImage = imagePlay;
			ButtonPlay.Tag = play;
		}
		/// <summary>停止ボタン押下時の処理</summary>
		private void ButtonStop_Click(object sender, EventArgs e)
		{
			try
			{
				ButtonPlay.Enabled = false;
				Cursor = Cursors.WaitCursor;

				userControlSound1.CancelTimerFadeOut();
				// 再生中
				bool play = (bool)ButtonPlay.Tag;
				if (play)
				{
					userControlSound1.Pause();
				}
				else
				{
					userControlSound1.Play();
					// The fade-out timer is re-armed only on resume. Pausing leaves it cancelled
					// by the line above.
					userControlSound1.SetTimerFadeOut();
				}
				ChangeImageButtonStop(!play);
			}
			catch (Exception ex)
			{
				ExtensionMethod.MsgBoxError(ButtonPlay.Text + "ボタン押下時にエラー発生", ex);
			}
			finally
			{
				ButtonPlay.Enabled = true;
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		///  動画風再生の再生画面を閉じる                
		/// </summary>
		public void CloseFormPlayer()
		{ 
			closeFormPlayer = true;
			if (formPlayer == null || formPlayer.IsDisposed)
				return;
			formPlayer.Close();
		}
		/// <summary>
		///  動画風再生の再生画面のクローズイベント                
		/// </summary>
		private void FormPlayer_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (formPlayer != null && !formPlayer.IsDisposed)
				formPlayer.Dispose();
			// Clearing the field makes the next ReShow create a fresh player.
			formPlayer = null;
		}

		private void UserControlSound1_FadeOutEvent(object sender, EventArgs e)
		{
			ChangeImageButtonStop(false);
		}

		private void FormAlerm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// テスト再生でなければ
				if (!playTest && alarm.スヌーズ)
				{
					ApplicationSetting appSetting = Tool.ReadApplicationSetting();

					using (DBTool db = new DBTool(DBTool.CreateConnection()))
					{
						ALARM dbAlarm = db.ALARM.Where(x => x.ID == alarm.ID).First();
						bool snoozeEnd = false;
						// Once the stored snooze count reaches SnoozeRepeat, the user is not asked
						// and snoozing ends.
						if (dbAlarm.スヌーズ済数 >= appSetting.SnoozeRepeat)
						{
							snoozeEnd = true;
						}
						else
						{
							if (ExtensionMethod.MsgBoxYesNo("この画面を閉じた後、再びスヌーズしますか？") == DialogResult.Yes)
							{
								dbAlarm.スヌーズ中 = true;
								Tool.CalcSnoozeTime(appSetting, DateTime.Now, ref dbAlarm);
							}
							else
							{
								snoozeEnd = true;
							}
						}
						if (snoozeEnd)
						{
							dbAlarm.スヌーズ中 = false;
							// A repeating alarm moves to its next date computed from its current
							// 日時, with the snooze count reset. Any other alarm is marked 完了.
							if (dbAlarm.繰り返し)
							{
								DateTime next = Tool.GetRepeatNextDateTime(dbAlarm.日時, dbAlarm);
								dbAlarm.スヌーズ済数 = 0;
								dbAlarm.日時 = next;
								dbAlarm.次回スヌーズ日時 = next;
							}
							else
							{
								dbAlarm.完了 = true;
							}
							dbAlarm.最終更新日時 = DateTime.Now;
						}

						// Also runs when snoozing again, saving スヌーズ中 and the fields changed by
						// CalcSnoozeTime.
						db.SaveChanges();
					}
				}

				userControlSound1.Stop();
			}
			catch (Exception ex)
			{
				ExtensionMethod.MsgBoxError("フォームクローズ時にエラー発生", ex);
			}
		}
	}
}
