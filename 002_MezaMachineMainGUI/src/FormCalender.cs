/*
 * Shows a month calendar grid of 42 day cells, with the year and month chosen in two up-down
 * boxes, and drives the alarm, diary-reminder and daily-saying windows. The constructor fills the
 * grid for the current month. Load then attaches the value-change handlers and, depending on the
 * startup parameter, either shows pending alarms and starts TimerAlarm or hands off to
 * ShowNextWindow. TimerAlarm polls every 2000 ms for alarms not yet notified and shows one
 * FormShowAlerm per alarm, reusing open ones by ID and keeping them in nowAlarmList until they
 * close. CreateCalender is the single rebuild path for the grid. waitTimerAlarm and systemShutdown
 * together decide whether FormClosing may go ahead.
 */
using MezaMachineCore;
using MezaMachineCore.DB;
using MezaMachineCore.DB.Entity;
using MezaMachineCore.Setting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// Main calendar window; the grid cells, alarm forms and timers it coordinates all live in the
    /// fields below.
    /// </summary>
    public class FormCalender : FormBase
    {
        // パラメーター
        private MEZA_MACHINE_PARAMETER parameter;
        /// <summary>
        /// モニターの状態
        /// </summary>
        public NativeMethods.MONITOR_STATUS_TYPE monitorStatusType = NativeMethods.MONITOR_STATUS_TYPE.None;

        // 一部Import
        private const int WM_QUERYENDSESSION = 0x0011;

        // パソコンシャットダウンをする時かどうか
        private bool systemShutdown = false;
        // 年月が変更された時のイベント発生回数
        private int ChangeEventCount = 0;
        // 曜日画像のリスト
        private List<Image> weekDayImageList = new List<Image>();
        // 日曜日画像のリスト
        private List<Image> sundayImageList = new List<Image>();
        // 土曜日画像のリスト
        private List<Image> saturdayImageList = new List<Image>();
        // カレンダーのコントロールリスト
        private List<UserControlCalender> userControlCalenders = new List<UserControlCalender>();
        // モニター状態変更検知ハンドル
        private IntPtr notifyMonitorInfoHandle = IntPtr.Zero;
        // 現在のアラーム画面リスト
        private List<FormShowAlerm> nowAlarmList = new List<FormShowAlerm>();

        // アラーム監視最中かどうか
        private bool waitTimerAlarm = false;

        // 今日の名言表示画面
        private FormSaying formSaying;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_parameter"></param>
        public FormCalender(MEZA_MACHINE_PARAMETER _parameter)
        {
            borderType = BORDER_TYPE.NO_SIDE;

            InitializeComponent();

            // 引数を保存
            this.parameter = _parameter;

            // ダブルバッファ設定
            this.TableLayoutPanel1.SetDoubleBuffered();
            this.NumericUpDownYear.SetDoubleBuffered();
            this.NumericUpDownMonth.SetDoubleBuffered();

            // 曜日のアイコンを作成
            for (int day = 1; day <= 31; day++)
            {
                // Each list holds 31 images with index = day - 1, so CreateCalender can pick day
                // 17's image as list[16] for any month length.
                this.weekDayImageList.Add(Tool.ReadUnlockImage(string.Format(@"Contents\Image\Calender\GLAY\cal_glay_{0}.png", day)));
                this.sundayImageList.Add(Tool.ReadUnlockImage(string.Format(@"Contents\Image\Calender\RED\cal_red_{0}.png", day)));
                this.saturdayImageList.Add(Tool.ReadUnlockImage(string.Format(@"Contents\Image\Calender\BLUE\cal_blue_{0}.png", day)));
            }

            // NumeriUpDownの数字入力を有効にする
            ((TextBox)this.NumericUpDownYear.Controls[1]).MaxLength = 4;
            ((TextBox)this.NumericUpDownMonth.Controls[1]).MaxLength = 2;

            // カレンダーのコントロールリスト作成
            foreach (UserControlCalender control in this.TableLayoutPanel1.Controls.Cast<Control>().Where(x => x is UserControlCalender).OrderBy(x => x.TabIndex))
            {
                // Order comes from TabIndex: cells 01..35 have TabIndex 7..41 and 36..42 have
                // 42..48, so list index 0..41 matches the grid row by row, left to right, starting
                // below the weekday labels.
                this.userControlCalenders.Add(control);
                // A change made inside any day cell raises this event so the whole month is
                // rebuilt.
                control.eventDataUpdate += new EventHandler(EventDataUpdate);
            }

            // 初期処理
            DateTime now = DateTime.Now;
            // These values are set before Load attaches the ValueChanged handlers, so no handler
            // runs here and the grid is built by the explicit call that follows.
            this.NumericUpDownYear.Value = now.Year;
            this.NumericUpDownMonth.Value = now.Month;
            this.CreateCalender();
            Dictionary<Label, DayOfWeek> dayOfWeekLabels = new Dictionary<Label, DayOfWeek>();
            dayOfWeekLabels.Add(this.Label日, DayOfWeek.Sunday);
            dayOfWeekLabels.Add(this.Label月, DayOfWeek.Monday);
            dayOfWeekLabels.Add(this.Label火, DayOfWeek.Tuesday);
            dayOfWeekLabels.Add(this.Label水, DayOfWeek.Wednesday);
            dayOfWeekLabels.Add(this.Label木, DayOfWeek.Thursday);
            dayOfWeekLabels.Add(this.Label金, DayOfWeek.Friday);
            dayOfWeekLabels.Add(this.Label土, DayOfWeek.Saturday);
            // イベント追加
            foreach (KeyValuePair<Label, DayOfWeek> keyValue in dayOfWeekLabels)
            {
                // The Tag carries the DayOfWeek so the shared click handler knows which weekday
                // label was pressed.
                keyValue.Key.Tag = keyValue.Value;
                ToolTip1.SetToolTip(keyValue.Key, Tool.JapaneseDayOfWeek(keyValue.Value) + "曜日の繰り返しのアラーム登録");
                keyValue.Key.Click += Label曜日_Click;
            }
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void FormCalender_Load(object sender, EventArgs e)
        {
            try
            {
                // 年 マウスホイールイベント
                this.NumericUpDownYear.MouseWheel += this.NumericUpDown_MouseWheel;
                this.NumericUpDownMonth.MouseWheel += this.NumericUpDown_MouseWheel;
                // 年 値変更のイベント
                this.NumericUpDownYear.ValueChanged += this.NumericUpDownYear_ValueChanged;
                this.NumericUpDownMonth.ValueChanged += this.NumericUpDownMonth_ValueChanged;

                // With no startup parameter, alarms not yet notified are shown first; any other
                // parameter goes through ShowNextWindow instead.
                if (this.parameter == MEZA_MACHINE_PARAMETER.none)
                {
                    // 未通知のアラームを通知
                    List<ALARM> notifyData = Tool.GetNotNotifyAlarmAll(true, true);
                    if (notifyData.Count > 0)
                    {
                        using (var frm = new FormCanNotNotify(notifyData))
                        {
                            // The timer is started before the modal dialog so alarm ticks keep
                            // running while the dialog is open; it is enabled again after the
                            // block for the case where no dialog was shown.
                            this.TimerAlarm.Enabled = true;
                            frm.ShowDialog();
                        }
                    }

                    // アラームTimer有効
                    this.TimerAlarm.Enabled = true;
                }
                else
                {
                    // 次の画面の準備
                    this.ShowNextWindow();
                }

                // 今日の名言を表示する（設定で表示する場合のみ）
                if (Tool.ReadApplicationSetting().ShowSaying)
                {
                    // The saying is chosen and shown at most once per day; see ShowSaying.
                    this.ShowSaying();
                }

                // 最新Ver
                new DownloadNewVersion().GetNewVersion(this);

                // モニター状態変更検知ハンドルの登録を行う
                this.notifyMonitorInfoHandle = NativeMethods.RegisterMonitorInfo(this.Handle);
            }
            catch (Exception ex)
            {
                // A failure in any of these steps is reported, and the remaining steps after it
                // are skipped.
                ExtensionMethod.MsgBoxError("フォームロード時にエラー発生", ex);
            }
        }

        /// <summary>
        /// OSはSessionを終了するかメッセージが来るためOverride
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // WM_QUERYENDSESSION only sets a flag, so that FormClosing does not cancel while
            // Windows is ending the session. It is set before the base handler, because that
            // handler raises FormClosing for this message.
            if (m.Msg == WM_QUERYENDSESSION)
            {
                this.systemShutdown = true;
            }

            base.WndProc(ref m);

            // モニター状態変更通知であるかどうか調べる
            var statusType = NativeMethods.NotifyMonitorStatus(m);

            // Only monitor power notifications update monitorStatusType, so the last known state
            // stays in place across all other messages until TimerAlarm_Tick reads it.
            if (statusType == NativeMethods.MONITOR_STATUS_TYPE.None)
            {
                // モニター状態変更通知ではないので処理しない
                return;
            }

            // モニター状態変更通知の場合
            this.monitorStatusType = statusType;
        }

        /// <summary>
        /// カレンダー作成
        /// </summary>
        private void CreateCalender()
        {
            // コントロール非表示
            this.TableLayoutPanel1.Hide();
            // The panel is hidden and its layout suspended so that showing, hiding and changing up
            // to 42 cells does not redraw one cell at a time.
            this.TableLayoutPanel1.SuspendLayout();

            int cal_year = (int)this.NumericUpDownYear.Value;
            int cal_month = (int)this.NumericUpDownMonth.Value;
            // firstDate starts on the 1st and is advanced one day per filled cell, so it doubles
            // as the loop cursor.
            DateTime firstDate = new DateTime(cal_year, cal_month, 1);

            // 日付データ
            List<ALARM> alarmList = null;
            List<ALARM> diaryDateList = null;
            using (var db = new DBTool(DBTool.CreateConnection()))
            {
                // The range runs from the 1st at 00:00:00 to the last day at 23:59:59; for
                // February 2024 that is Feb 1 00:00:00 to Feb 29 23:59:59.
                DateTime lastDate = firstDate.AddMonths(1).AddDays(-1);
                lastDate = new DateTime(lastDate.Year, lastDate.Month, lastDate.Day, 23, 59, 59);
                // One-off alarms only: entries with the diary flag or the repeat flag are
                // excluded, because repeats are shown per weekday through repeatFlg below.
                alarmList = db.ALARM.AsNoTracking().Where(x => x.日時 >= firstDate && x.日時 <= lastDate && x.日記用 == false && x.繰り返し == false).ToList();
                // Diary entries are loaded separately and passed to each cell next to the alarms.
                diaryDateList = db.ALARM.AsNoTracking().Where(x => x.日時 >= firstDate && x.日時 <= lastDate && x.日記用 == true).ToList();
            }

            // 非表示
            foreach (var control in this.userControlCalenders)
            {
                // Every cell is hidden first, so cells before the 1st and after the last day stay
                // blank.
                control.Hide();
            }

            // 最初の表示
            bool firstFlg = false;
            // Rows 1 to 6 are the day rows; row 0 of the panel holds the weekday labels.
            for (int rowIndex = 1; rowIndex < 7; rowIndex++)
            {
                for (int cellIndex = 0; cellIndex < 7; cellIndex++)
                {
                    // Filling starts at the column equal to the 1st's DayOfWeek (Sunday = 0); a
                    // month starting on Wednesday leaves cells 0 to 2 empty and puts the 1st in
                    // cell 3.
                    if (firstFlg == false && cellIndex == (int)firstDate.DayOfWeek && firstDate.Month == cal_month)
                    {
                        firstFlg = true;
                    }

                    if (firstFlg == true)
                    {
                        if (cal_month != firstDate.Month)
                        {
                            // Once the month has ended this break leaves only the inner loop; the
                            // remaining rows break again straight away. A 31-day month starting on
                            // Saturday runs from cell 6 to cell 36, which is why six rows are
                            // needed.
                            break;
                        }

                        // CALENDER
                        int controlIndex = (rowIndex - 1) * 7 + cellIndex;
                        // The cell index is (rowIndex - 1) * 7 + cellIndex, e.g. row 2, column 4
                        // gives 11.
                        this.userControlCalenders[controlIndex].nowDate = firstDate;
                        this.userControlCalenders[controlIndex].PictureBoxDay.Image = this.weekDayImageList[firstDate.Day - 1];
                        this.userControlCalenders[controlIndex].Show();
                        // The grey image is replaced by red for the Sunday column and blue for the
                        // Saturday column; the column number equals the day of the week because
                        // filling started at the 1st's weekday.
                        switch (cellIndex)
                        {
                            case (int)DayOfWeek.Sunday:
                                this.userControlCalenders[controlIndex].PictureBoxDay.Image = this.sundayImageList[firstDate.Day - 1];
                                break;
                            case (int)DayOfWeek.Saturday:
                                this.userControlCalenders[controlIndex].PictureBoxDay.Image = this.saturdayImageList[firstDate.Day - 1];
                                break;
                        }

                        // 繰り返しアラームすか確認する
                        bool repeatFlg = Tool.GetAllRepeatData(firstDate.DayOfWeek).Count > 0;

                        // Each cell receives the month's full lists together with its own date.
                        this.userControlCalenders[controlIndex].SetAllAlarm(diaryDateList, alarmList, repeatFlg, firstDate);

                        // 次の日へ
                        firstDate = firstDate.AddDays(1);
                    }
                }
            }

            // コントロール表示
            this.TableLayoutPanel1.ResumeLayout();
            this.TableLayoutPanel1.Show();
        }

        /// <summary>
        /// ユーザコントロールからの更新要求
        /// </summary>
        private void EventDataUpdate(object sender, EventArgs e)
        {
            // Rebuilding the whole month keeps every cell in step with the database after an edit
            // in one cell.
            this.CreateCalender();
        }

        /// <summary>
        /// 曜日ラベルクリック
        /// </summary>
        private void Label曜日_Click(object sender, EventArgs e)
        {
            try
            {
                bool Reload = false;

                DayOfWeek dayOfWeek = (DayOfWeek)((Label)sender).Tag;
                // If no repeating alarm exists for that weekday, clicking the label opens
                // registration; otherwise it opens the form listing the existing repeats.
                if (Tool.GetAllRepeatData(dayOfWeek).Count == 0)
                {
                    // 存在しない場合は新規登録
                    using (FormRegistAlerm frm = new FormRegistAlerm(dayOfWeek))
                    {
                        Reload = frm.ShowDialog() == DialogResult.OK;
                    }
                }
                else
                {
                    // 存在している場合は削除
                    using (FormRepeatAll frm = new FormRepeatAll(dayOfWeek))
                    {
                        Reload = frm.ShowDialog() == DialogResult.OK;
                    }
                }

                // The grid is rebuilt only when the dialog returned OK.
                if (Reload)
                {
                    this.CreateCalender();
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("曜日ラベルクリック時にエラー発生", ex);
            }
        }

        /// <summary>
        /// 次の画面表示のタイミング
        /// </summary>
        private void TimerNextWindow_Tick(object sender, EventArgs e)
        {
            this.ShowNextWindow();
        }

        /// <summary>
        /// 次の画面表示のタイミング
        /// </summary>
        private void ShowNextWindow()
        {
            // Stopping the timer first makes each trigger one-shot, including the 1 ms trigger set
            // in TimerNotifyDiary_Tick.
            this.TimerNextWindow.Enabled = false;

            switch (this.parameter)
            {
                case MEZA_MACHINE_PARAMETER.can_not_notify:
                    // ネガティブアラーム通知タイミング
                    List<ALARM> notifyData = Tool.GetNotNotifyAlarmAll(true, false);
                    if (notifyData.Count > 0)
                    {
                        using (var frm = new FormCanNotNotify(notifyData))
                        {
                            // The timer runs during the modal dialog, and is enabled in the else
                            // branch as well, so alarm polling starts whichever path is taken.
                            this.TimerAlarm.Enabled = true;
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        this.TimerAlarm.Enabled = true;
                    }
                    break;

                case MEZA_MACHINE_PARAMETER.alarm:
                    // パソコンシャットダウンアラーム待機
                    this.waitTimerAlarm = true;
                    // waitTimerAlarm stays true until the next TimerAlarm_Tick finishes, and while
                    // it is set FormClosing refuses to close the window.
                    this.TimerAlarm.Enabled = true;
                    break;

                case MEZA_MACHINE_PARAMETER.notify_diary:
                    // パソコン起動アラーム(ライト)
                    this.TimerNotifyDiary.Enabled = true;
                    this.TimerAlarm.Enabled = true;
                    break;

                case MEZA_MACHINE_PARAMETER.show_diary:
                    // パソコン起動アラーム(日記)
                    this.TimerAlarm.Enabled = true;
                    DateTime cnow = DateTime.Now;
                    // The time part is dropped so the diary opens on today's date at midnight.
                    cnow = new DateTime(cnow.Year, cnow.Month, cnow.Day);
                    using (FormDiary frm = new FormDiary(cnow))
                    {
                        this.TimerAlarm.Enabled = true;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            this.CreateCalender();
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// アラームタイマー
        /// </summary>
        private void TimerAlarm_Tick(object sender, EventArgs e)
        {
            try
            {
                // Diary催促
                if (Tool.CheckNotifyDiary())
                {
                    // This only starts the one-shot reminder timer; the prompt itself is shown in
                    // TimerNotifyDiary_Tick.
                    this.TimerNotifyDiary.Enabled = true;
                }

                // アラーム通知
                List<ALARM> notifyData = Tool.GetNotNotifyAlarmAll(true, false);
                // Returning here still passes through finally, so an empty poll also clears
                // waitTimerAlarm.
                if (notifyData.Count == 0)
                {
                    return;
                }
                // The mouse nudge runs only when the last recorded monitor state was MonitorOn,
                // and only when there is something to show.
                if (this.monitorStatusType == NativeMethods.MONITOR_STATUS_TYPE.MonitorOn)
                {
                    // マウスの上下を動かすことでモニターオンの状態を持続させる
                    NativeMethods.MouseMoveForMonitorOn();
                }

                // Only the form for the last alarm in the list is given true for ReShow.
                ALARM lastAlarm = notifyData.Last();

                // 複数回通知かどうかチェック
                foreach (var alarm in notifyData)
                {
                    FormShowAlerm form = null;
                    bool repeatFormShow = false;
                    foreach (var nowFrm in this.nowAlarmList)
                    {
                        // A form still open for the same alarm ID is reused and given the
                        // refreshed alarm record, instead of opening a second window.
                        if (nowFrm.alarm.ID == alarm.ID && !nowFrm.IsDisposed)
                        {
                            repeatFormShow = true;
                            form = nowFrm;
                            form.alarm = alarm;
                            form.ReShow(alarm == lastAlarm);
                            break;
                        }
                    }
                    if (!repeatFormShow)
                    {
                        // アラームが複数回通知の場合はフォームが一つしか無い場合があるので(たまたま次がその複数回通知アラームだった場合)新しく作り直す
                        form = new FormShowAlerm(alarm, false);
                        System.Console.WriteLine("フォーム作成。" + alarm.件名);
                        System.Console.WriteLine(this.GetHashCode());

                        // A newly created form goes through the same ReShow call as a reused one
                        // before it is shown.
                        form.ReShow(alarm == lastAlarm);
                    }

                    // 通知
                    form.Show();
                    Tool.ShowFormTop(form);

                    // Each iteration silences every other listed form, so after the loop only the
                    // form for the last alarm is left playing.
                    StopSoundOtherForm(form);

                    // フォームリストに加える
                    if (!repeatFormShow)
                    {
                        // Only new forms are added and subscribed, so a reused form is never
                        // listed or hooked twice.
                        this.nowAlarmList.Add(form);
                        form.FormClosed += Frm_FormClosed;
                    }
                }
            }
            catch (Exception ex)
            {
                // アラーム監視を停止
                this.TimerAlarm.Enabled = false;
                // Any failure turns alarm polling off for the rest of the session, which the
                // message tells the user.
                ExtensionMethod.MsgBoxError(
                    "アラーム監視中(MezaMachineMain)にエラーが発生しました。" + Environment.NewLine +
                    "監視を終了しましたので、再度アラーム通知を有効にする場合は、このソフトを再起動するか、パソコンを再起動してください。",
                    ex);
            }
            finally
            {
                // Clearing the flag here, on success, early return or error, lets FormClosing
                // proceed after the next tick.
                this.waitTimerAlarm = false;
            }
        }

        /// <summary>
        /// 指定のフォーム以外は音楽を止める
        /// </summary>
        private void StopSoundOtherForm(FormShowAlerm nowForm)
        {
            foreach (var frm in this.nowAlarmList)
            {
                // The form passed in is skipped; every other form has its player closed and its
                // sound stopped.
                if (frm != nowForm)
                {
                    frm.CloseFormPlayer();
                    frm.userControlSound1.Stop();
                }
            }
        }

        /// <summary>
        /// アラーム画面表示中に起動したアラーム画面が閉じられたタイミング
        /// </summary>
        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (this.nowAlarmList == null || this.nowAlarmList.Count == 0)
                {
                    return;
                }

                // Removing the closed form keeps nowAlarmList limited to open windows, which the
                // ID lookup in TimerAlarm_Tick relies on.
                if (this.nowAlarmList.Contains<object>(sender))
                {
                    this.nowAlarmList.Remove((FormShowAlerm)sender);
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("アラーム画面をリストから削除中にエラー発生", ex);
            }
        }

        /// <summary>
        /// 日記メモ催促
        /// </summary>
        private void TimerNotifyDiary_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first so the prompt appears once per trigger, even while
                // the message box is open.
                this.TimerNotifyDiary.Enabled = false;

                using (FormAutoCloseDialog Dialog = new FormAutoCloseDialog(1000 * 300))
                {
                    try
                    {
                        // The message box uses this TopMost dialog as its owner, so it appears
                        // above other windows; finally clears TopMost again.
                        Dialog.TopMost = true;

                        if (MessageBox.Show(Dialog, "今日あった出来事をメモしておきませんか？" + Environment.NewLine + "「はい」をクリックすると日記画面を表示します。", "メザマシーンからのお知らせ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // 日記画面を表示
                            this.parameter = MEZA_MACHINE_PARAMETER.show_diary;
                            // Switching the parameter and firing TimerNextWindow after 1 ms opens
                            // the diary through ShowNextWindow once this handler has returned and
                            // the dialog has been disposed.
                            this.TimerNextWindow.Interval = 1;
                            this.TimerNextWindow.Enabled = true;
                        }
                    }
                    finally
                    {
                        Dialog.TopMost = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("日記の記載催促ダイアログ表示時にエラー発生", ex);
            }
        }

        /// <summary>
        /// 今日の名言
        /// </summary>
        private void ShowSaying()
        {
            using (DBTool db = new DBTool(DBTool.CreateConnection()))
            {
                // randomIndex stays 0 unless a saying is picked now, so nothing is shown when
                // today's history row already exists.
                int randomIndex = 0;
                var nowDate = DateTime.Now;
                // DISPLAY_DATE is compared against a date-only value, so a single history row
                // stands for the whole day.
                var now = new DateTime(nowDate.Year, nowDate.Month, nowDate.Day);
                // 今日の名言まだ表示していない場合
                if (db.SAYING_HISTORY.AsNoTracking().Where(x => x.DISPLAY_DATE == now).FirstOrDefault() == null)
                {
                    var sayingList = Tool.ReadSayingList();
                    var sayHisList = db.SAYING_HISTORY.AsNoTracking().ToList();

                    // When the history holds as many rows as there are sayings, the history is
                    // cleared and the cycle starts over.
                    if (sayHisList.Count == sayingList.Saying.Count)
                    {
                        // 全て表示している場合
                        DBTool.ExecuteSQL("DELETE FROM SAYING_HISTORY");
                        sayHisList.Clear();
                    }

                    int random;
                    while (true)
                    {
                        // IDs already in the history are drawn again until an unused one comes up;
                        // the reset above keeps at least one free ID unless the saying list is
                        // empty.
                        random = Tool.GetRandomInt(1, sayingList.Saying.Count);
                        if (!sayHisList.Where(x => x.SAYING_ID == random).Any())
                        {
                            break;
                        }
                    }

                    randomIndex = random;
                    SAYING_HISTORY sayingHistory = new SAYING_HISTORY();
                    // The row for today is saved before the form opens, so later loads on the same
                    // day skip the selection.
                    sayingHistory.SAYING_ID = random;
                    sayingHistory.DISPLAY_DATE = now;
                    db.SAYING_HISTORY.Add(sayingHistory);
                    db.SaveChanges();
                }
                // 今日の名言表示
                if (randomIndex > 0)
                {
                    this.formSaying = new FormSaying(randomIndex);
                    this.formSaying.Show();
                    Tool.ShowFormTop(this.formSaying);
                    // The 1 ms one-shot timer brings the saying to the front once more after the
                    // current load work has finished.
                    this.TimerShowSayingTop.Interval = 1;
                    this.TimerShowSayingTop.Enabled = true;
                }


            }
        }

        private void TimerShowSayingTop_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the form is raised once only, and the raise is skipped
            // if the form is already gone.
            this.TimerShowSayingTop.Enabled = false;
            if (this.formSaying == null || this.formSaying.IsDisposed)
            {
                return;
            }

            Tool.ShowFormTop(this.formSaying);
        }

        /// <summary>
        /// NumericUpDownのマウスイベント無しにする(キー入力は可能)
        /// </summary>
        private void NumericUpDown_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// 年/月の有効無効
        /// </summary>
        /// <param name="enable"></param>
        private void EnableYearMonth(bool enable)
        {
            // Both boxes are disabled together while a change is being handled, and re-enabled in
            // each handler's finally.
            this.NumericUpDownYear.Enabled = enable;
            this.NumericUpDownMonth.Enabled = enable;
        }

        /// <summary>
        /// 年の値が変更された時イベント
        /// </summary>
        private void NumericUpDownYear_ValueChanged(object sender, EventArgs e)
        {
            // メモ：年は特殊な動作はなし

            try
            {
                this.EnableYearMonth(false);

                // A positive count means the month handler changed the year while wrapping; that
                // handler then rebuilds the calendar itself, so the year handler skips it to avoid
                // a second rebuild. finally still re-enables the boxes.
                if (this.ChangeEventCount > 0)
                {
                    return;
                }

                this.CreateCalender();
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("「年」の値変更イベントにてエラー発生", ex);
            }
            finally
            {
                EnableYearMonth(true);
            }
        }

        /// <summary>
        /// 月の値が変更された時イベント
        /// </summary>
        private void NumericUpDownMonth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.EnableYearMonth(false);

                // The counter is nonzero while this handler runs, and setting Month.Value below
                // re-enters this handler before the outer call finishes.
                this.ChangeEventCount++;

                // 13, the designer Maximum, acts as a wrap value. From December 2024 a click up
                // gives 13, which becomes January, and the year becomes 2025. The year only moves
                // while it is inside its 2022 to 2100 range.
                if (this.NumericUpDownMonth.Value == this.NumericUpDownMonth.Maximum)
                {
                    // This assignment re-enters the handler: the nested call raises the count to
                    // 2, finds 1 is neither 13 nor 0, drops the count back to 1 and skips the
                    // rebuild.
                    this.NumericUpDownMonth.Value = 1;
                    if (this.NumericUpDownYear.Value < this.NumericUpDownYear.Maximum)
                    {
                        this.NumericUpDownYear.Value++;
                    }
                }

                // The default Minimum of 0 acts as the lower wrap value: from January a click down
                // gives 0, which becomes December of the previous year.
                if (this.NumericUpDownMonth.Value == this.NumericUpDownMonth.Minimum)
                {
                    this.NumericUpDownMonth.Value = 12;
                    if (this.NumericUpDownYear.Value > this.NumericUpDownYear.Minimum)
                    {
                        this.NumericUpDownYear.Value--;
                    }
                }

                this.ChangeEventCount--;

                // カレンダー再作成
                if (this.ChangeEventCount == 0)
                {
                    // Only the outermost call sees the count back at 0, so one wrap builds the new
                    // month once; in the December-to-January trace that is January 2025.
                    this.CreateCalender();
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("「月」の値変更イベントにてエラー発生", ex);
            }
            finally
            {
                this.EnableYearMonth(true);
            }
        }

        /// <summary>
        /// 設定ボタン
        /// </summary>
        private void ButtonSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled and the wait cursor shown until the settings dialog
                // closes; finally restores both even if opening it fails.
                this.ButtonSetting.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                using (var form = new FormSetting())
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError(this.ButtonSetting.Text + "ボタン押下時にエラー発生", ex);
            }
            finally
            {
                this.ButtonSetting.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// フォームが閉じる直前
        /// </summary>
        private void FormCalender_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked while the alarm wait is pending, except during session end, when
            // WndProc has already set systemShutdown.
            if (!this.systemShutdown && this.waitTimerAlarm)
            {
                ExtensionMethod.MsgBoxInfo("処理完了までしばらくお待ちください");
                // The monitor registration is left in place on cancel, because this handler
                // returns before unregistering.
                e.Cancel = true;
                return;
            }

            // モニター状態変更検知の登録解除
            NativeMethods.UnregisterMonitorInfo(this.notifyMonitorInfoHandle);
        }

        /// <summary>
        /// Handler for the button that the designer sets to Visible = false; it opens the saying
        /// form with a fixed ID.
        /// </summary>
        private void ButtonDebug_Click(object sender, EventArgs e)
        {
            using (FormSaying formSaying = new FormSaying(22))
            {
                formSaying.ShowDialog();
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the timers and tooltip created in InitializeComponent, so disposing
            // it releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面レイアウトの初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalender));
            this.TimerNextWindow = new System.Windows.Forms.Timer(this.components);
            this.TimerAlarm = new System.Windows.Forms.Timer(this.components);
            this.TimerNotifyDiary = new System.Windows.Forms.Timer(this.components);
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TimerShowSayingTop = new System.Windows.Forms.Timer(this.components);
            this.PictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.ButtonDebug = new System.Windows.Forms.Button();
            this.NumericUpDownMonth = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownYear = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ButtonSetting = new System.Windows.Forms.Button();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.UserControlCalender38 = new UserControlCalender();
            this.UserControlCalender37 = new UserControlCalender();
            this.UserControlCalender36 = new UserControlCalender();
            this.UserControlCalender39 = new UserControlCalender();
            this.UserControlCalender42 = new UserControlCalender();
            this.UserControlCalender41 = new UserControlCalender();
            this.UserControlCalender40 = new UserControlCalender();
            this.Label土 = new System.Windows.Forms.Label();
            this.Label金 = new System.Windows.Forms.Label();
            this.Label木 = new System.Windows.Forms.Label();
            this.Label水 = new System.Windows.Forms.Label();
            this.Label火 = new System.Windows.Forms.Label();
            this.Label月 = new System.Windows.Forms.Label();
            this.Label日 = new System.Windows.Forms.Label();
            this.UserControlCalender01 = new UserControlCalender();
            this.UserControlCalender02 = new UserControlCalender();
            this.UserControlCalender03 = new UserControlCalender();
            this.UserControlCalender04 = new UserControlCalender();
            this.UserControlCalender05 = new UserControlCalender();
            this.UserControlCalender06 = new UserControlCalender();
            this.UserControlCalender07 = new UserControlCalender();
            this.UserControlCalender08 = new UserControlCalender();
            this.UserControlCalender09 = new UserControlCalender();
            this.UserControlCalender10 = new UserControlCalender();
            this.UserControlCalender11 = new UserControlCalender();
            this.UserControlCalender12 = new UserControlCalender();
            this.UserControlCalender13 = new UserControlCalender();
            this.UserControlCalender14 = new UserControlCalender();
            this.UserControlCalender15 = new UserControlCalender();
            this.UserControlCalender16 = new UserControlCalender();
            this.UserControlCalender17 = new UserControlCalender();
            this.UserControlCalender18 = new UserControlCalender();
            this.UserControlCalender19 = new UserControlCalender();
            this.UserControlCalender20 = new UserControlCalender();
            this.UserControlCalender21 = new UserControlCalender();
            this.UserControlCalender22 = new UserControlCalender();
            this.UserControlCalender23 = new UserControlCalender();
            this.UserControlCalender24 = new UserControlCalender();
            this.UserControlCalender25 = new UserControlCalender();
            this.UserControlCalender26 = new UserControlCalender();
            this.UserControlCalender27 = new UserControlCalender();
            this.UserControlCalender28 = new UserControlCalender();
            this.UserControlCalender29 = new UserControlCalender();
            this.UserControlCalender30 = new UserControlCalender();
            this.UserControlCalender31 = new UserControlCalender();
            this.UserControlCalender32 = new UserControlCalender();
            this.UserControlCalender33 = new UserControlCalender();
            this.UserControlCalender34 = new UserControlCalender();
            this.UserControlCalender35 = new UserControlCalender();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownYear)).BeginInit();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TimerNextWindow
            // 
            this.TimerNextWindow.Tick += new System.EventHandler(this.TimerNextWindow_Tick);
            // 
            // TimerAlarm
            // 
            this.TimerAlarm.Interval = 2000;
            this.TimerAlarm.Tick += new System.EventHandler(this.TimerAlarm_Tick);
            // 
            // TimerNotifyDiary
            // 
            this.TimerNotifyDiary.Tick += new System.EventHandler(this.TimerNotifyDiary_Tick);
            // 
            // ToolTip1
            // 
            this.ToolTip1.AutoPopDelay = 100000;
            this.ToolTip1.InitialDelay = 500;
            this.ToolTip1.ReshowDelay = 100;
            // 
            // TimerShowSayingTop
            // 
            this.TimerShowSayingTop.Tick += new System.EventHandler(this.TimerShowSayingTop_Tick);
            // 
            // PictureBoxLogo
            // 
            this.PictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxLogo.Image")));
            this.PictureBoxLogo.Location = new System.Drawing.Point(18, 22);
            this.PictureBoxLogo.Name = "PictureBoxLogo";
            this.PictureBoxLogo.Size = new System.Drawing.Size(161, 57);
            this.PictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxLogo.TabIndex = 54;
            this.PictureBoxLogo.TabStop = false;
            // 
            // ButtonDebug
            // 
            this.ButtonDebug.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonDebug.Location = new System.Drawing.Point(645, 34);
            this.ButtonDebug.Name = "ButtonDebug";
            this.ButtonDebug.Size = new System.Drawing.Size(164, 35);
            this.ButtonDebug.TabIndex = 5;
            this.ButtonDebug.Text = "（今日の名言テスト用）";
            this.ButtonDebug.UseVisualStyleBackColor = true;
            this.ButtonDebug.Visible = false;
            this.ButtonDebug.Click += new System.EventHandler(this.ButtonDebug_Click);
            // 
            // NumericUpDownMonth
            // 
            this.NumericUpDownMonth.BackColor = System.Drawing.Color.White;
            this.NumericUpDownMonth.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDownMonth.Location = new System.Drawing.Point(499, 35);
            this.NumericUpDownMonth.Maximum = new decimal(new int[] { 13, 0, 0, 0 });
            this.NumericUpDownMonth.Name = "NumericUpDownMonth";
            this.NumericUpDownMonth.Size = new System.Drawing.Size(67, 39);
            this.NumericUpDownMonth.TabIndex = 3;
            this.NumericUpDownMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownMonth.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // NumericUpDownYear
            // 
            this.NumericUpDownYear.BackColor = System.Drawing.Color.White;
            this.NumericUpDownYear.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDownYear.Location = new System.Drawing.Point(371, 35);
            this.NumericUpDownYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.NumericUpDownYear.Minimum = new decimal(new int[] { 2022, 0, 0, 0 });
            this.NumericUpDownYear.Name = "NumericUpDownYear";
            this.NumericUpDownYear.Size = new System.Drawing.Size(92, 39);
            this.NumericUpDownYear.TabIndex = 1;
            this.NumericUpDownYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericUpDownYear.Value = new decimal(new int[] { 2022, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(572, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 28);
            this.label4.TabIndex = 4;
            this.label4.Text = "月";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(468, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 28);
            this.label3.TabIndex = 2;
            this.label3.Text = "年";
            // 
            // ButtonSetting
            // 
            this.ButtonSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonSetting.BackgroundImage")));
            this.ButtonSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonSetting.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonSetting.Location = new System.Drawing.Point(836, 27);
            this.ButtonSetting.Name = "ButtonSetting";
            this.ButtonSetting.Size = new System.Drawing.Size(130, 50);
            this.ButtonSetting.TabIndex = 6;
            this.ButtonSetting.UseVisualStyleBackColor = true;
            this.ButtonSetting.Click += new System.EventHandler(this.ButtonSetting_Click);
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelTitle.Location = new System.Drawing.Point(177, 38);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(140, 31);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "アラーム登録";
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.TableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.TableLayoutPanel1.ColumnCount = 7;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender38, 2, 6);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender37, 1, 6);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender36, 0, 6);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender39, 3, 6);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender42, 6, 6);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender41, 5, 6);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender40, 4, 6);
            this.TableLayoutPanel1.Controls.Add(this.Label土, 6, 0);
            this.TableLayoutPanel1.Controls.Add(this.Label金, 5, 0);
            this.TableLayoutPanel1.Controls.Add(this.Label木, 4, 0);
            this.TableLayoutPanel1.Controls.Add(this.Label水, 3, 0);
            this.TableLayoutPanel1.Controls.Add(this.Label火, 2, 0);
            this.TableLayoutPanel1.Controls.Add(this.Label月, 1, 0);
            this.TableLayoutPanel1.Controls.Add(this.Label日, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender01, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender02, 1, 1);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender03, 2, 1);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender04, 3, 1);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender05, 4, 1);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender06, 5, 1);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender07, 6, 1);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender08, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender09, 1, 2);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender10, 2, 2);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender11, 3, 2);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender12, 4, 2);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender13, 5, 2);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender14, 6, 2);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender15, 0, 3);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender16, 1, 3);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender17, 2, 3);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender18, 3, 3);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender19, 4, 3);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender20, 5, 3);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender21, 6, 3);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender22, 0, 4);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender23, 1, 4);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender24, 2, 4);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender25, 3, 4);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender26, 4, 4);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender27, 5, 4);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender28, 6, 4);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender29, 0, 5);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender30, 1, 5);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender31, 2, 5);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender32, 3, 5);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender33, 4, 5);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender34, 5, 5);
            this.TableLayoutPanel1.Controls.Add(this.UserControlCalender35, 6, 5);
            this.TableLayoutPanel1.Location = new System.Drawing.Point(18, 91);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 7;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.486093F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.91838F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.91838F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.91838F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.91838F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.91838F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.92202F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(948, 545);
            this.TableLayoutPanel1.TabIndex = 7;
            // 
            // UserControlCalender38
            // 
            this.UserControlCalender38.alarm1 = null;
            this.UserControlCalender38.alarm2 = null;
            this.UserControlCalender38.alarm3 = null;
            this.UserControlCalender38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender38.Location = new System.Drawing.Point(271, 456);
            this.UserControlCalender38.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender38.Name = "UserControlCalender38";
            this.UserControlCalender38.Size = new System.Drawing.Size(134, 88);
            this.UserControlCalender38.TabIndex = 44;
            // 
            // UserControlCalender37
            // 
            this.UserControlCalender37.alarm1 = null;
            this.UserControlCalender37.alarm2 = null;
            this.UserControlCalender37.alarm3 = null;
            this.UserControlCalender37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender37.Location = new System.Drawing.Point(136, 456);
            this.UserControlCalender37.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender37.Name = "UserControlCalender37";
            this.UserControlCalender37.Size = new System.Drawing.Size(134, 88);
            this.UserControlCalender37.TabIndex = 43;
            // 
            // UserControlCalender36
            // 
            this.UserControlCalender36.alarm1 = null;
            this.UserControlCalender36.alarm2 = null;
            this.UserControlCalender36.alarm3 = null;
            this.UserControlCalender36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender36.Location = new System.Drawing.Point(1, 456);
            this.UserControlCalender36.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender36.Name = "UserControlCalender36";
            this.UserControlCalender36.Size = new System.Drawing.Size(134, 88);
            this.UserControlCalender36.TabIndex = 42;
            // 
            // UserControlCalender39
            // 
            this.UserControlCalender39.alarm1 = null;
            this.UserControlCalender39.alarm2 = null;
            this.UserControlCalender39.alarm3 = null;
            this.UserControlCalender39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender39.Location = new System.Drawing.Point(406, 456);
            this.UserControlCalender39.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender39.Name = "UserControlCalender39";
            this.UserControlCalender39.Size = new System.Drawing.Size(134, 88);
            this.UserControlCalender39.TabIndex = 45;
            // 
            // UserControlCalender42
            // 
            this.UserControlCalender42.alarm1 = null;
            this.UserControlCalender42.alarm2 = null;
            this.UserControlCalender42.alarm3 = null;
            this.UserControlCalender42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender42.Location = new System.Drawing.Point(811, 456);
            this.UserControlCalender42.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender42.Name = "UserControlCalender42";
            this.UserControlCalender42.Size = new System.Drawing.Size(136, 88);
            this.UserControlCalender42.TabIndex = 48;
            // 
            // UserControlCalender41
            // 
            this.UserControlCalender41.alarm1 = null;
            this.UserControlCalender41.alarm2 = null;
            this.UserControlCalender41.alarm3 = null;
            this.UserControlCalender41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender41.Location = new System.Drawing.Point(676, 456);
            this.UserControlCalender41.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender41.Name = "UserControlCalender41";
            this.UserControlCalender41.Size = new System.Drawing.Size(134, 88);
            this.UserControlCalender41.TabIndex = 47;
            // 
            // UserControlCalender40
            // 
            this.UserControlCalender40.alarm1 = null;
            this.UserControlCalender40.alarm2 = null;
            this.UserControlCalender40.alarm3 = null;
            this.UserControlCalender40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender40.Location = new System.Drawing.Point(541, 456);
            this.UserControlCalender40.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender40.Name = "UserControlCalender40";
            this.UserControlCalender40.Size = new System.Drawing.Size(134, 88);
            this.UserControlCalender40.TabIndex = 46;
            // 
            // Label土
            // 
            this.Label土.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label土.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label土.ForeColor = System.Drawing.Color.MediumBlue;
            this.Label土.Location = new System.Drawing.Point(814, 1);
            this.Label土.Name = "Label土";
            this.Label土.Size = new System.Drawing.Size(130, 24);
            this.Label土.TabIndex = 6;
            this.Label土.Text = "土";
            this.Label土.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label金
            // 
            this.Label金.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label金.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label金.Location = new System.Drawing.Point(679, 1);
            this.Label金.Name = "Label金";
            this.Label金.Size = new System.Drawing.Size(128, 24);
            this.Label金.TabIndex = 5;
            this.Label金.Text = "金";
            this.Label金.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label木
            // 
            this.Label木.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label木.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label木.Location = new System.Drawing.Point(544, 1);
            this.Label木.Name = "Label木";
            this.Label木.Size = new System.Drawing.Size(128, 24);
            this.Label木.TabIndex = 4;
            this.Label木.Text = "木";
            this.Label木.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label水
            // 
            this.Label水.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label水.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label水.Location = new System.Drawing.Point(409, 1);
            this.Label水.Name = "Label水";
            this.Label水.Size = new System.Drawing.Size(128, 24);
            this.Label水.TabIndex = 3;
            this.Label水.Text = "水";
            this.Label水.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label火
            // 
            this.Label火.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label火.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label火.Location = new System.Drawing.Point(274, 1);
            this.Label火.Name = "Label火";
            this.Label火.Size = new System.Drawing.Size(128, 24);
            this.Label火.TabIndex = 2;
            this.Label火.Text = "火";
            this.Label火.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label月
            // 
            this.Label月.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label月.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label月.Location = new System.Drawing.Point(139, 1);
            this.Label月.Name = "Label月";
            this.Label月.Size = new System.Drawing.Size(128, 24);
            this.Label月.TabIndex = 1;
            this.Label月.Text = "月";
            this.Label月.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label日
            // 
            this.Label日.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label日.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label日.ForeColor = System.Drawing.Color.Red;
            this.Label日.Location = new System.Drawing.Point(4, 1);
            this.Label日.Name = "Label日";
            this.Label日.Size = new System.Drawing.Size(128, 24);
            this.Label日.TabIndex = 0;
            this.Label日.Text = "日";
            this.Label日.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UserControlCalender01
            // 
            this.UserControlCalender01.alarm1 = null;
            this.UserControlCalender01.alarm2 = null;
            this.UserControlCalender01.alarm3 = null;
            this.UserControlCalender01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender01.Location = new System.Drawing.Point(1, 26);
            this.UserControlCalender01.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender01.Name = "UserControlCalender01";
            this.UserControlCalender01.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender01.TabIndex = 7;
            // 
            // UserControlCalender02
            // 
            this.UserControlCalender02.alarm1 = null;
            this.UserControlCalender02.alarm2 = null;
            this.UserControlCalender02.alarm3 = null;
            this.UserControlCalender02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender02.Location = new System.Drawing.Point(136, 26);
            this.UserControlCalender02.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender02.Name = "UserControlCalender02";
            this.UserControlCalender02.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender02.TabIndex = 8;
            // 
            // UserControlCalender03
            // 
            this.UserControlCalender03.alarm1 = null;
            this.UserControlCalender03.alarm2 = null;
            this.UserControlCalender03.alarm3 = null;
            this.UserControlCalender03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender03.Location = new System.Drawing.Point(271, 26);
            this.UserControlCalender03.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender03.Name = "UserControlCalender03";
            this.UserControlCalender03.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender03.TabIndex = 9;
            // 
            // UserControlCalender04
            // 
            this.UserControlCalender04.alarm1 = null;
            this.UserControlCalender04.alarm2 = null;
            this.UserControlCalender04.alarm3 = null;
            this.UserControlCalender04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender04.Location = new System.Drawing.Point(406, 26);
            this.UserControlCalender04.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender04.Name = "UserControlCalender04";
            this.UserControlCalender04.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender04.TabIndex = 10;
            // 
            // UserControlCalender05
            // 
            this.UserControlCalender05.alarm1 = null;
            this.UserControlCalender05.alarm2 = null;
            this.UserControlCalender05.alarm3 = null;
            this.UserControlCalender05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender05.Location = new System.Drawing.Point(541, 26);
            this.UserControlCalender05.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender05.Name = "UserControlCalender05";
            this.UserControlCalender05.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender05.TabIndex = 11;
            // 
            // UserControlCalender06
            // 
            this.UserControlCalender06.alarm1 = null;
            this.UserControlCalender06.alarm2 = null;
            this.UserControlCalender06.alarm3 = null;
            this.UserControlCalender06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender06.Location = new System.Drawing.Point(676, 26);
            this.UserControlCalender06.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender06.Name = "UserControlCalender06";
            this.UserControlCalender06.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender06.TabIndex = 12;
            // 
            // UserControlCalender07
            // 
            this.UserControlCalender07.alarm1 = null;
            this.UserControlCalender07.alarm2 = null;
            this.UserControlCalender07.alarm3 = null;
            this.UserControlCalender07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender07.Location = new System.Drawing.Point(811, 26);
            this.UserControlCalender07.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender07.Name = "UserControlCalender07";
            this.UserControlCalender07.Size = new System.Drawing.Size(136, 85);
            this.UserControlCalender07.TabIndex = 13;
            // 
            // UserControlCalender08
            // 
            this.UserControlCalender08.alarm1 = null;
            this.UserControlCalender08.alarm2 = null;
            this.UserControlCalender08.alarm3 = null;
            this.UserControlCalender08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender08.Location = new System.Drawing.Point(1, 112);
            this.UserControlCalender08.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender08.Name = "UserControlCalender08";
            this.UserControlCalender08.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender08.TabIndex = 14;
            // 
            // UserControlCalender09
            // 
            this.UserControlCalender09.alarm1 = null;
            this.UserControlCalender09.alarm2 = null;
            this.UserControlCalender09.alarm3 = null;
            this.UserControlCalender09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender09.Location = new System.Drawing.Point(136, 112);
            this.UserControlCalender09.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender09.Name = "UserControlCalender09";
            this.UserControlCalender09.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender09.TabIndex = 15;
            // 
            // UserControlCalender10
            // 
            this.UserControlCalender10.alarm1 = null;
            this.UserControlCalender10.alarm2 = null;
            this.UserControlCalender10.alarm3 = null;
            this.UserControlCalender10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender10.Location = new System.Drawing.Point(271, 112);
            this.UserControlCalender10.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender10.Name = "UserControlCalender10";
            this.UserControlCalender10.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender10.TabIndex = 16;
            // 
            // UserControlCalender11
            // 
            this.UserControlCalender11.alarm1 = null;
            this.UserControlCalender11.alarm2 = null;
            this.UserControlCalender11.alarm3 = null;
            this.UserControlCalender11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender11.Location = new System.Drawing.Point(406, 112);
            this.UserControlCalender11.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender11.Name = "UserControlCalender11";
            this.UserControlCalender11.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender11.TabIndex = 17;
            // 
            // UserControlCalender12
            // 
            this.UserControlCalender12.alarm1 = null;
            this.UserControlCalender12.alarm2 = null;
            this.UserControlCalender12.alarm3 = null;
            this.UserControlCalender12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender12.Location = new System.Drawing.Point(541, 112);
            this.UserControlCalender12.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender12.Name = "UserControlCalender12";
            this.UserControlCalender12.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender12.TabIndex = 18;
            // 
            // UserControlCalender13
            // 
            this.UserControlCalender13.alarm1 = null;
            this.UserControlCalender13.alarm2 = null;
            this.UserControlCalender13.alarm3 = null;
            this.UserControlCalender13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender13.Location = new System.Drawing.Point(676, 112);
            this.UserControlCalender13.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender13.Name = "UserControlCalender13";
            this.UserControlCalender13.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender13.TabIndex = 19;
            // 
            // UserControlCalender14
            // 
            this.UserControlCalender14.alarm1 = null;
            this.UserControlCalender14.alarm2 = null;
            this.UserControlCalender14.alarm3 = null;
            this.UserControlCalender14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender14.Location = new System.Drawing.Point(811, 112);
            this.UserControlCalender14.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender14.Name = "UserControlCalender14";
            this.UserControlCalender14.Size = new System.Drawing.Size(136, 85);
            this.UserControlCalender14.TabIndex = 20;
            // 
            // UserControlCalender15
            // 
            this.UserControlCalender15.alarm1 = null;
            this.UserControlCalender15.alarm2 = null;
            this.UserControlCalender15.alarm3 = null;
            this.UserControlCalender15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender15.Location = new System.Drawing.Point(1, 198);
            this.UserControlCalender15.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender15.Name = "UserControlCalender15";
            this.UserControlCalender15.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender15.TabIndex = 21;
            // 
            // UserControlCalender16
            // 
            this.UserControlCalender16.alarm1 = null;
            this.UserControlCalender16.alarm2 = null;
            this.UserControlCalender16.alarm3 = null;
            this.UserControlCalender16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender16.Location = new System.Drawing.Point(136, 198);
            this.UserControlCalender16.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender16.Name = "UserControlCalender16";
            this.UserControlCalender16.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender16.TabIndex = 22;
            // 
            // UserControlCalender17
            // 
            this.UserControlCalender17.alarm1 = null;
            this.UserControlCalender17.alarm2 = null;
            this.UserControlCalender17.alarm3 = null;
            this.UserControlCalender17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender17.Location = new System.Drawing.Point(271, 198);
            this.UserControlCalender17.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender17.Name = "UserControlCalender17";
            this.UserControlCalender17.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender17.TabIndex = 23;
            // 
            // UserControlCalender18
            // 
            this.UserControlCalender18.alarm1 = null;
            this.UserControlCalender18.alarm2 = null;
            this.UserControlCalender18.alarm3 = null;
            this.UserControlCalender18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender18.Location = new System.Drawing.Point(406, 198);
            this.UserControlCalender18.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender18.Name = "UserControlCalender18";
            this.UserControlCalender18.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender18.TabIndex = 24;
            // 
            // UserControlCalender19
            // 
            this.UserControlCalender19.alarm1 = null;
            this.UserControlCalender19.alarm2 = null;
            this.UserControlCalender19.alarm3 = null;
            this.UserControlCalender19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender19.Location = new System.Drawing.Point(541, 198);
            this.UserControlCalender19.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender19.Name = "UserControlCalender19";
            this.UserControlCalender19.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender19.TabIndex = 25;
            // 
            // UserControlCalender20
            // 
            this.UserControlCalender20.alarm1 = null;
            this.UserControlCalender20.alarm2 = null;
            this.UserControlCalender20.alarm3 = null;
            this.UserControlCalender20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender20.Location = new System.Drawing.Point(676, 198);
            this.UserControlCalender20.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender20.Name = "UserControlCalender20";
            this.UserControlCalender20.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender20.TabIndex = 26;
            // 
            // UserControlCalender21
            // 
            this.UserControlCalender21.alarm1 = null;
            this.UserControlCalender21.alarm2 = null;
            this.UserControlCalender21.alarm3 = null;
            this.UserControlCalender21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender21.Location = new System.Drawing.Point(811, 198);
            this.UserControlCalender21.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender21.Name = "UserControlCalender21";
            this.UserControlCalender21.Size = new System.Drawing.Size(136, 85);
            this.UserControlCalender21.TabIndex = 27;
            // 
            // UserControlCalender22
            // 
            this.UserControlCalender22.alarm1 = null;
            this.UserControlCalender22.alarm2 = null;
            this.UserControlCalender22.alarm3 = null;
            this.UserControlCalender22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender22.Location = new System.Drawing.Point(1, 284);
            this.UserControlCalender22.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender22.Name = "UserControlCalender22";
            this.UserControlCalender22.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender22.TabIndex = 28;
            // 
            // UserControlCalender23
            // 
            this.UserControlCalender23.alarm1 = null;
            this.UserControlCalender23.alarm2 = null;
            this.UserControlCalender23.alarm3 = null;
            this.UserControlCalender23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender23.Location = new System.Drawing.Point(136, 284);
            this.UserControlCalender23.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender23.Name = "UserControlCalender23";
            this.UserControlCalender23.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender23.TabIndex = 29;
            // 
            // UserControlCalender24
            // 
            this.UserControlCalender24.alarm1 = null;
            this.UserControlCalender24.alarm2 = null;
            this.UserControlCalender24.alarm3 = null;
            this.UserControlCalender24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender24.Location = new System.Drawing.Point(271, 284);
            this.UserControlCalender24.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender24.Name = "UserControlCalender24";
            this.UserControlCalender24.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender24.TabIndex = 30;
            // 
            // UserControlCalender25
            // 
            this.UserControlCalender25.alarm1 = null;
            this.UserControlCalender25.alarm2 = null;
            this.UserControlCalender25.alarm3 = null;
            this.UserControlCalender25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender25.Location = new System.Drawing.Point(406, 284);
            this.UserControlCalender25.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender25.Name = "UserControlCalender25";
            this.UserControlCalender25.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender25.TabIndex = 31;
            // 
            // UserControlCalender26
            // 
            this.UserControlCalender26.alarm1 = null;
            this.UserControlCalender26.alarm2 = null;
            this.UserControlCalender26.alarm3 = null;
            this.UserControlCalender26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender26.Location = new System.Drawing.Point(541, 284);
            this.UserControlCalender26.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender26.Name = "UserControlCalender26";
            this.UserControlCalender26.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender26.TabIndex = 32;
            // 
            // UserControlCalender27
            // 
            this.UserControlCalender27.alarm1 = null;
            this.UserControlCalender27.alarm2 = null;
            this.UserControlCalender27.alarm3 = null;
            this.UserControlCalender27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender27.Location = new System.Drawing.Point(676, 284);
            this.UserControlCalender27.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender27.Name = "UserControlCalender27";
            this.UserControlCalender27.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender27.TabIndex = 33;
            // 
            // UserControlCalender28
            // 
            this.UserControlCalender28.alarm1 = null;
            this.UserControlCalender28.alarm2 = null;
            this.UserControlCalender28.alarm3 = null;
            this.UserControlCalender28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender28.Location = new System.Drawing.Point(811, 284);
            this.UserControlCalender28.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender28.Name = "UserControlCalender28";
            this.UserControlCalender28.Size = new System.Drawing.Size(136, 85);
            this.UserControlCalender28.TabIndex = 34;
            // 
            // UserControlCalender29
            // 
            this.UserControlCalender29.alarm1 = null;
            this.UserControlCalender29.alarm2 = null;
            this.UserControlCalender29.alarm3 = null;
            this.UserControlCalender29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender29.Location = new System.Drawing.Point(1, 370);
            this.UserControlCalender29.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender29.Name = "UserControlCalender29";
            this.UserControlCalender29.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender29.TabIndex = 35;
            // 
            // UserControlCalender30
            // 
            this.UserControlCalender30.alarm1 = null;
            this.UserControlCalender30.alarm2 = null;
            this.UserControlCalender30.alarm3 = null;
            this.UserControlCalender30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender30.Location = new System.Drawing.Point(136, 370);
            this.UserControlCalender30.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender30.Name = "UserControlCalender30";
            this.UserControlCalender30.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender30.TabIndex = 36;
            // 
            // UserControlCalender31
            // 
            this.UserControlCalender31.alarm1 = null;
            this.UserControlCalender31.alarm2 = null;
            this.UserControlCalender31.alarm3 = null;
            this.UserControlCalender31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender31.Location = new System.Drawing.Point(271, 370);
            this.UserControlCalender31.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender31.Name = "UserControlCalender31";
            this.UserControlCalender31.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender31.TabIndex = 37;
            // 
            // UserControlCalender32
            // 
            this.UserControlCalender32.alarm1 = null;
            this.UserControlCalender32.alarm2 = null;
            this.UserControlCalender32.alarm3 = null;
            this.UserControlCalender32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender32.Location = new System.Drawing.Point(406, 370);
            this.UserControlCalender32.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender32.Name = "UserControlCalender32";
            this.UserControlCalender32.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender32.TabIndex = 38;
            // 
            // UserControlCalender33
            // 
            this.UserControlCalender33.alarm1 = null;
            this.UserControlCalender33.alarm2 = null;
            this.UserControlCalender33.alarm3 = null;
            this.UserControlCalender33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender33.Location = new System.Drawing.Point(541, 370);
            this.UserControlCalender33.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender33.Name = "UserControlCalender33";
            this.UserControlCalender33.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender33.TabIndex = 39;
            // 
            // UserControlCalender34
            // 
            this.UserControlCalender34.alarm1 = null;
            this.UserControlCalender34.alarm2 = null;
            this.UserControlCalender34.alarm3 = null;
            this.UserControlCalender34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender34.Location = new System.Drawing.Point(676, 370);
            this.UserControlCalender34.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender34.Name = "UserControlCalender34";
            this.UserControlCalender34.Size = new System.Drawing.Size(134, 85);
            this.UserControlCalender34.TabIndex = 40;
            // 
            // UserControlCalender35
            // 
            this.UserControlCalender35.alarm1 = null;
            this.UserControlCalender35.alarm2 = null;
            this.UserControlCalender35.alarm3 = null;
            this.UserControlCalender35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlCalender35.Location = new System.Drawing.Point(811, 370);
            this.UserControlCalender35.Margin = new System.Windows.Forms.Padding(0);
            this.UserControlCalender35.Name = "UserControlCalender35";
            this.UserControlCalender35.Size = new System.Drawing.Size(136, 85);
            this.UserControlCalender35.TabIndex = 41;
            // 
            // FormCalender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.PictureBoxLogo);
            this.Controls.Add(this.ButtonDebug);
            this.Controls.Add(this.NumericUpDownMonth);
            this.Controls.Add(this.NumericUpDownYear);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ButtonSetting);
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.TableLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormCalender";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCalender_FormClosing);
            this.Load += new System.EventHandler(this.FormCalender_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownYear)).EndInit();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 7 columns by 7 rows: row 0 holds the weekday labels and rows 1 to 6 hold the day cells.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        /// <summary>
        /// Designer range is 2022 to 2100; the month handler only moves the year within these
        /// bounds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NumericUpDownYear;
        /// <summary>
        /// Designer Maximum is 13 and Minimum is the default 0; both act as wrap values handled in
        /// NumericUpDownMonth_ValueChanged.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NumericUpDownMonth;
        private System.Windows.Forms.Label Label土;
        private System.Windows.Forms.Label Label金;
        private System.Windows.Forms.Label Label木;
        private System.Windows.Forms.Label Label水;
        private System.Windows.Forms.Label Label火;
        private System.Windows.Forms.Label Label月;
        private System.Windows.Forms.Label Label日;
        private System.Windows.Forms.Label LabelTitle;
        /// <summary>
        /// Cells 01 to 42 are gathered into userControlCalenders by TabIndex, so their TabIndex
        /// values must stay in grid order.
        /// </summary>
        private UserControlCalender UserControlCalender01;
        private UserControlCalender UserControlCalender38;
        private UserControlCalender UserControlCalender37;
        private UserControlCalender UserControlCalender36;
        private UserControlCalender UserControlCalender39;
        private UserControlCalender UserControlCalender42;
        private UserControlCalender UserControlCalender41;
        private UserControlCalender UserControlCalender40;
        private UserControlCalender UserControlCalender02;
        private UserControlCalender UserControlCalender03;
        private UserControlCalender UserControlCalender04;
        private UserControlCalender UserControlCalender05;
        private UserControlCalender UserControlCalender06;
        private UserControlCalender UserControlCalender07;
        private UserControlCalender UserControlCalender08;
        private UserControlCalender UserControlCalender09;
        private UserControlCalender UserControlCalender10;
        private UserControlCalender UserControlCalender11;
        private UserControlCalender UserControlCalender12;
        private UserControlCalender UserControlCalender13;
        private UserControlCalender UserControlCalender14;
        private UserControlCalender UserControlCalender15;
        private UserControlCalender UserControlCalender16;
        private UserControlCalender UserControlCalender17;
        private UserControlCalender UserControlCalender18;
        private UserControlCalender UserControlCalender19;
        private UserControlCalender UserControlCalender20;
        private UserControlCalender UserControlCalender21;
        private UserControlCalender UserControlCalender22;
        private UserControlCalender UserControlCalender23;
        private UserControlCalender UserControlCalender24;
        private UserControlCalender UserControlCalender25;
        private UserControlCalender UserControlCalender26;
        private UserControlCalender UserControlCalender27;
        private UserControlCalender UserControlCalender28;
        private UserControlCalender UserControlCalender29;
        private UserControlCalender UserControlCalender30;
        private UserControlCalender UserControlCalender31;
        private UserControlCalender UserControlCalender32;
        private UserControlCalender UserControlCalender33;
        private UserControlCalender UserControlCalender34;
        private UserControlCalender UserControlCalender35;
        private System.Windows.Forms.Button ButtonSetting;
        /// <summary>
        /// The designer sets no Interval here; TimerNotifyDiary_Tick sets 1 before starting it.
        /// </summary>
        private System.Windows.Forms.Timer TimerNextWindow;
        /// <summary>
        /// Interval is 2000 ms, the alarm polling period.
        /// </summary>
        private System.Windows.Forms.Timer TimerAlarm;
        private System.Windows.Forms.Timer TimerNotifyDiary;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.Button ButtonDebug;
        /// <summary>
        /// Started with Interval 1 by ShowSaying, and stopped by its own tick.
        /// </summary>
        private System.Windows.Forms.Timer TimerShowSayingTop;
        private System.Windows.Forms.PictureBox PictureBoxLogo;
    }
}
