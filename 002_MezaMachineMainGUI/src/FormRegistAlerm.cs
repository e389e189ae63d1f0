/*
 * Builds a dialog that creates, edits, test-plays or deletes one ALARM record. The constructors
 * chain to the parameterless one, which builds the controls, and then store the record being
 * edited, a repeat flag with a default weekday, or a calendar date. The Load handler reads that
 * stored state to choose between the date panel and the weekday panel and to fill the controls.
 * Changing the wake-up type switches which file panel is shown. Saving runs CheckData to validate
 * the input and compute the alarm time, then updates the row whose ID matches or inserts a new
 * one, and closes the dialog with OK. Test playback builds a throwaway ALARM that is never written
 * to the database.
 */
namespace MezaMachineMain.GUI
{
    #region using句
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;
    using MezaMachineCore;
    using MezaMachineCore.DB;
    using MezaMachineCore.DB.Entity;
    using MezaMachineCore.Setting;
    #endregion

    /// <summary>
    /// アラーム登録画面
    /// </summary>
    public partial class FormRegistAlerm : FormBase
    {
        /// <summary>
        /// 現在選択されているアラームデータ
        /// </summary>
        private ALARM nowAlarmData;

        /// <summary>
        /// カレンダーからここに移動した時の用
        /// </summary>
        private DateTime? newDate;

        /// <summary>
        /// 繰り返すかどうか
        /// </summary>
        private bool repeat;

        /// <summary>
        /// まずはこの曜日を設定
        /// </summary>
        private DayOfWeek dayOfWeek;

        /// <summary>
        /// 定期実行するアラームの時用
        /// </summary>
        /// <param name="_nowAlarmData">現在選択されているデータ</param>
        /// <param name="_dayOfWeek">デフォルトのチェックとしたいもの</param>
        public FormRegistAlerm(ALARM _nowAlarmData, DayOfWeek _dayOfWeek = DayOfWeek.Sunday) : this()
        {
            // Reading 繰り返し from the record makes an edit reopen on the same panel (weekday or
            // date) it was saved with. A null record throws a NullReferenceException here, before
            // the form is ever shown.
            this.nowAlarmData = _nowAlarmData;
            this.repeat = _nowAlarmData.繰り返し;
            // dayOfWeek is only used when nowAlarmData is null, so in this constructor it has no
            // effect on Load.
            this.dayOfWeek = _dayOfWeek;
        }

        /// <summary>
        /// 定期実行するアラームの時用
        /// </summary>
        /// <param name="_dayOfWeek">デフォルトのチェックとしたいもの</param>
        public FormRegistAlerm(DayOfWeek _dayOfWeek) : this()
        {
            // A new repeating alarm; Load ticks exactly one weekday box, the one matching
            // _dayOfWeek.
            this.repeat = true;
            this.dayOfWeek = _dayOfWeek;
        }

        /// <summary>
        /// ポップアップ（カレンダー用）で新規登録されたアラームの時用
        /// </summary>
        /// <param name="_newDate">端末年月日の時刻は00:00:00秒</param>
        public FormRegistAlerm(DateTime _newDate) : this()
        {
            // Whatever time of day the caller passes is dropped and replaced with 12:00:00 on that
            // day. This matches the designer's default hour of 12; Load copies the hour and minute
            // into the spinners.
            this.newDate = new DateTime(_newDate.Year, _newDate.Month, _newDate.Day, 12, 0, 0);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormRegistAlerm()
        {
            // 4辺を囲む
            this.borderType = BORDER_TYPE.ALL_4;
            // The chained constructors run their own bodies after this call returns, so their
            // fields are set only after the controls exist, but before Load reads them.
            this.InitForm();
        }

        /// <summary>
        /// フォーム初期化
        /// </summary>
        private void InitForm()
        {
            // Must run first, because every panel field used below is null until the designer code
            // creates it.
            this.InitializeComponent();

            // 日付を移動させている
            this.PanelDate.Parent = this.PanelParentDate;
            // PanelDate and PanelRepeat are laid out at x=563, to the right of the visible area,
            // and are reparented here into PanelParentDate. Both share its top-left corner, and
            // Load shows only one of them.
            this.PanelDate.SetLocationTopLeft();
            this.PanelRepeat.Parent = this.PanelParentDate;
            // PanelRepeat takes the same spot as PanelDate, so the two panels overlap and Visible
            // decides which one the user sees.
            this.PanelRepeat.SetLocationTopLeft();

            // ファイル系を移動させている
            this.PanelAlerm.Parent = this.PanelParentFile;
            // The three file panels (alarm sound, music, movie) are stacked in PanelParentFile the
            // same way; ComboBox目覚まし選択_SelectedIndexChanged keeps at most one of them shown.
            this.PanelAlerm.SetLocationTopLeft();
            this.PanelMusic.Parent = this.PanelParentFile;
            this.PanelMusic.SetLocationTopLeft();
            this.PanelMovie.Parent = this.PanelParentFile;
            // The designer client area is 1179 wide so the staging column fits; narrowing the form
            // to 580 below cuts that column off once the panels have been moved.
            this.PanelMovie.SetLocationTopLeft();

            // フォーム幅を横長に設定する
            this.Width = 580;
        }

        /// <summary>
        /// Load fills the controls from whichever constructor state was set: nowAlarmData means
        /// edit mode, newDate means a calendar entry, and neither means a blank new alarm.
        /// </summary>
        private void FormRegistAlerm_Load(object sender, EventArgs e)
        {
            // Any exception here is reported in a message box, and the form stays open with
            // whatever had been filled in up to that point.
            try
            {
                // アラームはここで指定しておく
                this.ComboBox目覚まし選択.SelectedIndex = (int)音区分.アラーム;
                // Setting the type index just above fires SelectedIndexChanged and shows
                // PanelAlerm. This line defaults the sound to the first item; edit mode overwrites
                // it below.
                this.ComboBoxアラーム音選択.SelectedIndex = 0;

                // 繰り返し指定かによって変える
                if (this.repeat == true)
                {
                    // 繰り返しならパネル切り替え
                    this.PanelDate.Hide();
                    // Only the repeat path reads the weekday boxes; CheckData and the save also
                    // write them for one-shot alarms, where they keep their unchecked defaults.
                    this.PanelRepeat.Show();

                    // チェックつける
                    if (this.nowAlarmData != null)
                    {
                        // In edit mode the stored weekday flags are copied as they are, so any
                        // number of days from zero to seven can come back ticked.
                        this.CheckBox日.Checked = this.nowAlarmData.日;
                        this.CheckBox月.Checked = this.nowAlarmData.月;
                        this.CheckBox火.Checked = this.nowAlarmData.火;
                        this.CheckBox水.Checked = this.nowAlarmData.水;
                        this.CheckBox木.Checked = this.nowAlarmData.木;
                        this.CheckBox金.Checked = this.nowAlarmData.金;
                        this.CheckBox土.Checked = this.nowAlarmData.土;
                    }
                    else
                    {
                        // For a new repeating alarm exactly one box is true. For example,
                        // DayOfWeek.Wednesday ticks only CheckBox水.
                        this.CheckBox日.Checked = (this.dayOfWeek == DayOfWeek.Sunday);
                        this.CheckBox月.Checked = (this.dayOfWeek == DayOfWeek.Monday);
                        this.CheckBox火.Checked = (this.dayOfWeek == DayOfWeek.Tuesday);
                        this.CheckBox水.Checked = (this.dayOfWeek == DayOfWeek.Wednesday);
                        this.CheckBox木.Checked = (this.dayOfWeek == DayOfWeek.Thursday);
                        this.CheckBox金.Checked = (this.dayOfWeek == DayOfWeek.Friday);
                        this.CheckBox土.Checked = (this.dayOfWeek == DayOfWeek.Saturday);
                    }
                }
                else
                {
                    // 逆転
                    this.PanelDate.Show();
                    // A one-shot alarm uses the date picker instead, and the weekday boxes stay
                    // hidden and unchecked.
                    this.PanelRepeat.Hide();
                }

                // アプリ設定読み込み
                ApplicationSetting applicationSetting = Tool.ReadApplicationSetting();

                // スヌーズ使うかどうか
                this.CheckBoxスヌーズ.Visible = applicationSetting.AutoStop;
                // The label and the separator image follow the checkbox, so when AutoStop is off
                // the whole snooze row disappears.
                this.Labelスヌーズ.Visible = applicationSetting.AutoStop;
                // When AutoStop is false, the snooze checkbox is neither shown nor loaded below.
                // It keeps its unchecked default, so a save then writes スヌーズ = false.
                this.PictureBoxSnooze.Visible = applicationSetting.AutoStop;

                // うけたデータを表示する
                if (this.nowAlarmData != null)
                {
                    // 選択されている行あり（更新）
                    this.DateTimePicker日付.Value = this.nowAlarmData.日時;
                    // The picker keeps the full stored value, but CheckData reads only its date
                    // part, so the spinners are the only source of hour and minute.
                    this.NumericUpDown時.Value = this.nowAlarmData.日時.Hour;
                    this.NumericUpDown分.Value = this.nowAlarmData.日時.Minute;
                    this.TextBox件名.Text = this.nowAlarmData.件名;
                    // Assigning the index fires SelectedIndexChanged, which shows the matching
                    // file panel. A stored value outside the five items makes the ComboBox throw,
                    // and the catch below reports it.
                    this.ComboBox目覚まし選択.SelectedIndex = this.nowAlarmData.音区分;
                    // The switch relies on the 音区分 values matching the ComboBox item order, as the
                    // casts throughout this class assume.
                    switch ((音区分)this.nowAlarmData.音区分)
                    {
                        case 音区分.アラーム:
                            // On a DropDownList, assigning Text selects the item whose text equals
                            // the stored sound name.
                            this.ComboBoxアラーム音選択.Text = this.nowAlarmData.音ファイル;
                            break;

                        case 音区分.音楽:
                            this.TextBoxMusicFile.Text = this.nowAlarmData.音ファイル;
                            break;

                        case 音区分.動画:
                            this.TextBoxMovieFile.Text = this.nowAlarmData.音ファイル;
                            // The full-screen flag is only loaded for movies, because the save
                            // writes false for every other type.
                            this.CheckBox動画全画面.Checked = this.nowAlarmData.動画を全画面表示;
                            break;

                        // Radio and notification-only alarms keep no file, so nothing else needs
                        // to be loaded for them.
                        default:
                            // ここには来ない
                            break;
                    }

                    // スヌーズ
                    if (applicationSetting.AutoStop == true)
                    {
                        // 使う場合のみ
                        this.CheckBoxスヌーズ.Checked = this.nowAlarmData.スヌーズ;
                    }

                    // Delete is offered only in edit mode, the one case where a row ID exists.
                    this.ButtonDelete.Show();
                }
                else if (this.newDate.HasValue == true)
                {
                    // カレンダー画面からのリソース
                    this.DateTimePicker日付.Value = this.newDate.Value;
                    // The hour is always 12 and the minute 0 here, because the DateTime
                    // constructor fixed them.
                    this.NumericUpDown時.Value = this.newDate.Value.Hour;
                    this.NumericUpDown分.Value = this.newDate.Value.Minute;
                }
            }
            catch (Exception ex)
            {
                ("フォームロード時にエラー発生").MsgBoxError(ex);
            }
        }

        /// <summary>
        /// 音楽ファイルの選択ボタン押下時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonSelectMusicFile_Click(object sender, EventArgs e)
        {
            // The same try/catch pattern as the other handlers: an exception becomes an error
            // message box and the handler returns.
            try
            {
                string filePath = this.TextBoxMusicFile.Text;
                // The current text is passed by ref so the dialog can start in that file's folder;
                // the box changes only when the user confirms a file.
                if (this.ShowFileSelectDialog(true, ref filePath) == true)
                {
                    // セットし直す
                    this.TextBoxMusicFile.Text = filePath;
                }
            }
            catch (Exception ex)
            {
                ("音楽の" + ButtonSelectMusicFile.Text + "ボタン押下時にエラー発生").MsgBoxError(ex);
            }
        }

        /// <summary>
        /// 動画ファイルの選択ボタン押下時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonSelectMovieFile_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath = this.TextBoxMovieFile.Text;
                // false selects the mp4 filter and title; otherwise this mirrors the music
                // handler.
                if (this.ShowFileSelectDialog(false, ref filePath) == true)
                {
                    // セットし直す
                    this.TextBoxMovieFile.Text = filePath;
                }
            }
            catch (Exception ex)
            {
                ("動画の" + ButtonSelectMusicFile.Text + "ボタン押下時にエラー発生").MsgBoxError(ex);
            }
        }

        /// <summary>
        /// 音楽ファイルの選択ダイアログ表示
        /// </summary>
        /// <param name="music">true:音楽ファイル用／false:動画ファイル用</param>
        /// <param name="fileName">ファイルパス</param>
        /// <returns>trueは選択された： それ以外は選択されなかった</returns>
        private bool ShowFileSelectDialog(bool music, ref string fileName)
        {
            // The using block disposes the native dialog on every path, including the early return
            // with true.
            using (var dialog = new System.Windows.Forms.OpenFileDialog())
            {
                if (music == true)
                {
                    // 音楽画面から
                    dialog.Filter = "音楽ファイル(*.mp3)|*.mp3";
                    // Only .mp3 files are listed for music, and only .mp4 files in the branch
                    // below for movies.
                    dialog.Title = "音楽ファイルを選択してください";
                }
                else
                {
                    // 動画画面から
                    dialog.Filter = "動画ファイル(*.mp4)|*.mp4";
                    dialog.Title = "動画ファイルを選択してください";
                }

                // 既に指定してあったなら初期フォルダ変更する
                if (string.IsNullOrEmpty(fileName) == false)
                {
                    // 親ディレクトリパス取得
                    string parentDirPath = Path.GetDirectoryName(fileName);

                    // 親ディレクトリがあるなら
                    if (Directory.Exists(parentDirPath) == true)
                    {
                        // A bare file name gives an empty directory, which Directory.Exists
                        // rejects, so the dialog falls back to its default folder.
                        dialog.InitialDirectory = parentDirPath;
                    }
                }

                // Restores the process's current directory after the dialog closes, so picking a
                // file does not change how relative paths resolve elsewhere.
                dialog.RestoreDirectory = true;

                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // ファイルパス返す
                    fileName = dialog.FileName;
                    return true;
                }
            }

            // Reached on Cancel or when the dialog is closed; fileName keeps the value the caller
            // passed in.
            return false;
        }

        /// <summary>
        /// 再生ボタン押下時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonPlay_Click(object sender, EventArgs e)
        {
            try
            {
                // 再生中はボタン押下させない
                this.ButtonPlay.Enabled = false;
                // The button and cursor are restored in finally, which also runs after the early
                // returns below.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // 再生するからデータ作りに行く
                ALARM alarm = new ALARM()
                {
                    件名 = "再生テスト中です...",
                    音区分 = this.ComboBox目覚まし選択.SelectedIndex,
                    音ファイル = string.Empty
                };

                // The true value is passed to FormShowAlerm as its second argument; the throwaway
                // record is never added to a DBTool context.
                bool playTest = true;
                // The cast relies on the ComboBox order matching 音区分. Radio and notification-only
                // fall to default with an empty 音ファイル.
                switch ((音区分)alarm.音区分)
                {
                    case 音区分.アラーム:

                        // アラームテスト
                        alarm.音ファイル = this.ComboBoxアラーム音選択.Text;
                        break;

                    case 音区分.音楽:

                        // ミュージック
                        if (this.ExistsMusicFile(this.TextBoxMusicFile.Text) == false)
                        {
                            // An empty or missing file has already been reported to the user, so
                            // no playback window is opened.
                            return;
                        }
                        alarm.音ファイル = this.TextBoxMusicFile.Text;
                        break;

                    case 音区分.動画:

                        // ムービー
                        if (this.ExistsMusicFile(this.TextBoxMovieFile.Text) == false)
                        {
                            return;
                        }
                        alarm.音ファイル = this.TextBoxMovieFile.Text;
                        // Copied so the test plays full screen exactly as a saved alarm with these
                        // settings would.
                        alarm.動画を全画面表示 = this.CheckBox動画全画面.Checked;
                        break;

                    default:
                        break;
                }

                // 再生させる
                using (var frm = new FormShowAlerm(alarm, playTest))
                {
                    // ShowDialog blocks this handler until the test window closes, and the using
                    // block then disposes it.
                    frm.ReShow(true);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                (ButtonPlay.Text + "ボタン押下時にエラー発生").MsgBoxError(ex);
            }
            finally
            {
                // Runs on success, on an exception and on the early returns, so the button never
                // stays disabled.
                this.ButtonPlay.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// ミュージックファイルが存在するかどうか
        /// </summary>
        /// <param name="filePath">指定された音楽ファイルパス</param>
        /// <returns>true:ファイル有り／false:ファイルなし</returns>
        private bool ExistsMusicFile(string filePath)
        {
            // Only an exact empty string counts as unspecified. A whitespace-only path goes on to
            // File.Exists, fails there, and shows the not-found message instead.
            if (filePath == string.Empty)
            {
                // 無い場合は通知
                (this.LabelMusic.Text + "を指定してください").MsgBoxInfo();
                return false;
            }
            else if (File.Exists(filePath) == false)
            {
                // ファイルが存在しない
                ("指定されたファイル" + filePath + "は存在しません").MsgBoxInfo();
                return false;
            }

            // ファイルあり
            return true;
        }

        /// <summary>
        /// 目覚まし種類の切り替え時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ComboBox目覚まし選択_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // オブジェクトを切り替える
                switch (this.ComboBox目覚まし選択.SelectedIndex)
                {
                    // Shows exactly one file panel, or none, to match the type. Load also runs
                    // this, by setting SelectedIndex.
                    case (int)音区分.アラーム:

                        // アラーム８種類から
                        this.PanelAlerm.Show();
                        this.PanelMusic.Hide();
                        this.PanelMovie.Hide();
                        break;

                    // ラジオ and 通知のみ share this case. Neither needs a sound or file panel.
                    case (int)音区分.ラジオ:

                    case (int)音区分.通知のみ:

                        // ラジオ
                        this.PanelAlerm.Hide();
                        this.PanelMusic.Hide();
                        this.PanelMovie.Hide();
                        break;

                    // Music needs a file path, so only PanelMusic is shown.
                    case (int)音区分.音楽:

                        // ミュージック
                        this.PanelAlerm.Hide();
                        this.PanelMusic.Show();
                        this.PanelMovie.Hide();
                        break;

                    case (int)音区分.動画:

                        // 動画
                        this.PanelAlerm.Hide();
                        this.PanelMusic.Hide();
                        this.PanelMovie.Show();
                        break;

                    // Also reached for index -1; the panels then keep their current visibility.
                    default:
                        // ここには来ない
                        break;
                }

                // Test play is hidden only for notification-only, which has nothing to play. Every
                // other index, including -1, leaves it visible.
                this.ButtonPlay.Visible = this.ComboBox目覚まし選択.SelectedIndex != (int)音区分.通知のみ;
            }
            catch (Exception ex)
            {
                (this.Label目覚まし選択.Text + "切り替え時にエラー発生").MsgBoxError(ex);
            }
        }

        /// <summary>
        /// スヌーズラベルをクリック時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void Labelスヌーズ_Click(object sender, EventArgs e)
        {
            // 逆にしておく
            this.CheckBoxスヌーズ.Checked = !this.CheckBoxスヌーズ.Checked;
        }

        /// <summary>
        /// 保存（設定）ボタン押下時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void Button設定_Click(object sender, EventArgs e)
        {
            // The button and cursor are restored in finally, so a failed check or an exception
            // does not leave the form locked.
            try
            {
                // 多重クリック防止
                this.Button設定.Enabled = false;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // チェックに使う
                DateTime day;
                音区分 type;
                string 音ファイル;
                bool 完了;

                // 入力チェック
                if (this.CheckData(out day, out type, out 音ファイル, out 完了) == false)
                {
                    return;
                }

                // すべて通っているのでデータ登録
                using (var db = new DBTool(DBTool.CreateConnection()))
                {
                    // 更新なら既存データを書き換える
                    bool updated = false;
                    // The row is looked up again by ID in a new context, because nowAlarmData was
                    // loaded elsewhere and is not tracked by this one.
                    if (this.nowAlarmData != null)
                    {
                        // 選択中のデータを取得する
                        ALARM selectedData = db.ALARM.Where(x => x.ID == this.nowAlarmData.ID).FirstOrDefault();

                        // If the row has been deleted meanwhile, updated stays false and the save
                        // falls through to inserting a new row.
                        if (selectedData != null)
                        {
                            selectedData.件名 = this.TextBox件名.Text;
                            selectedData.日時 = day;
                            selectedData.繰り返し = this.repeat;
                            if (this.repeat == true)
                            {
                                // The next-snooze time is reset to the new alarm time only for
                                // repeating alarms; a one-shot edit keeps its stored value.
                                selectedData.次回スヌーズ日時 = day;
                            }
                            selectedData.日 = this.CheckBox日.Checked;
                            selectedData.月 = this.CheckBox月.Checked;
                            selectedData.火 = this.CheckBox火.Checked;
                            selectedData.水 = this.CheckBox水.Checked;
                            selectedData.木 = this.CheckBox木.Checked;
                            selectedData.金 = this.CheckBox金.Checked;
                            selectedData.土 = this.CheckBox土.Checked;
                            selectedData.音区分 = (int)type;
                            selectedData.音ファイル = 音ファイル;
                            if (type == 音区分.動画)
                            {
                                selectedData.動画を全画面表示 = this.CheckBox動画全画面.Checked;
                            }
                            else
                            {
                                selectedData.動画を全画面表示 = false;
                            }
                            selectedData.スヌーズ = this.CheckBoxスヌーズ.Checked;
                            // The snooze state is reset, so an edited alarm starts without any
                            // snooze left over from earlier.
                            selectedData.スヌーズ中 = false;
                            selectedData.スヌーズ済数 = 0;
                            // 完了 is true only when the computed time is already past and the user
                            // agreed to save anyway.
                            selectedData.完了 = 完了;
                            selectedData.最終更新日時 = DateTime.Now;

                            updated = true;
                        }
                    }

                    // This covers a brand-new alarm and an edit whose row was no longer found.
                    if (updated == false)
                    {
                        // 新規登録
                        ALARM newData = new ALARM()
                        {
                            件名 = this.TextBox件名.Text,
                            日時 = day,
                            繰り返し = this.repeat,
                            日 = this.CheckBox日.Checked,
                            月 = this.CheckBox月.Checked,
                            火 = this.CheckBox火.Checked,
                            水 = this.CheckBox水.Checked,
                            木 = this.CheckBox木.Checked,
                            金 = this.CheckBox金.Checked,
                            土 = this.CheckBox土.Checked,
                            音区分 = (int)type,
                            音ファイル = 音ファイル,
                            動画を全画面表示 = type != 音区分.動画 ? false : this.CheckBox動画全画面.Checked,
                            スヌーズ = this.CheckBoxスヌーズ.Checked,
                            スヌーズ中 = false,
                            スヌーズ済数 = 0,
                            完了 = 完了,
                            新規登録日時 = DateTime.Now,
                            最終更新日時 = DateTime.Now,
                        };
                        if (this.repeat == true)
                        {
                            // Repeating alarms seed the next-snooze time with the first computed
                            // occurrence, just as the update path does.
                            newData.次回スヌーズ日時 = day;
                        }
                        db.ALARM.Add(newData);
                    }

                    // Commits the pending update or insert in one call; if it throws, the catch
                    // reports it and the dialog stays open.
                    db.SaveChanges();
                }

                // Setting DialogResult closes the modal dialog with OK. None of the failure paths
                // set it, so the form stays open.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                (this.Button設定.Text + "ボタン押下時にエラー発生").MsgBoxError(ex);
            }
            finally
            {
                this.Button設定.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// 渡されたデータが問題ないかどうか
        /// </summary>
        /// <param name="day">[OUT]選択された日時の秒を切り捨てたもの</param>
        /// <param name="type">[OUT]選択された音区分</param>
        /// <param name="音ファイル">[OUT]選択された音ファイル</param>
        /// <param name="完了">[OUT]アラーム処理完了済みかどうか</param>
        /// <returns>成功可否</returns>
        private bool CheckData(out DateTime day, out 音区分 type, out string 音ファイル, out bool 完了)
        {
            // Out parameters must be assigned before any early return false, so every one gets a
            // default first.
            day = DateTime.Now;
            type = 音区分.アラーム;
            音ファイル = string.Empty;
            完了 = false;

            // 件名
            if (this.TextBox件名.Text == string.Empty)
            {
                (this.Label件名.Text + "を指定してください").MsgBoxInfo();
                // Only an exact empty subject is rejected, so a subject made only of spaces
                // passes.
                return false;
            }

            // 繰り返しチェック
            if (this.repeat == true && this.CheckBox日.Checked == false && this.CheckBox月.Checked == false && this.CheckBox火.Checked == false
                && this.CheckBox水.Checked == false && this.CheckBox木.Checked == false && this.CheckBox金.Checked == false && this.CheckBox土.Checked == false)
            {
                ("曜日を何れか１つ以上チェックをつけてください").MsgBoxInfo();
                // A repeating alarm needs at least one weekday; one-shot alarms skip this check.
                return false;
            }

            // Formatting the date and parsing it back drops the picker's time. For example, 07:45
            // on the picked day, with spinners at 6 and 30, becomes midnight, then 06:00, then
            // 06:30:00, with seconds always zero.
            day = DateTime.Parse(this.DateTimePicker日付.Value.ToString("yyyy/MM/dd"));
            day = day.AddHours((int)this.NumericUpDown時.Value); // 時
            day = day.AddMinutes((int)this.NumericUpDown分.Value); // 分

            // 繰り返し情報を取得する
            if (this.repeat == true)
            {
                // 繰り返し情報
                day = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, day.Hour, day.Minute, 0);
                // For repeats the picked date is ignored: today's date with the chosen hour and
                // minute, plus the seven weekday flags, goes to Tool.GetRepeatNextDateTime, and
                // its result replaces day.
                day = Tool.GetRepeatNextDateTime(day, this.CheckBox日.Checked, this.CheckBox月.Checked, this.CheckBox火.Checked, this.CheckBox水.Checked, this.CheckBox木.Checked, this.CheckBox金.Checked, this.CheckBox土.Checked);
            }

            // 現在よりも過去かどうか
            if (day < DateTime.Now)
            {
                // 過去なら警告
                if (("現在よりも過去の日時が指定されていますが、保存してよろしいですか？").MsgBoxQuestion() != System.Windows.Forms.DialogResult.OK)
                {
                    // Declining the warning returns false, so the save is cancelled and the user
                    // can change the time.
                    return false;
                }

                // 警告通過したとしても、すでに過去の日付なら成功にしておく
                完了 = true;
            }

            // This maps the ComboBox index to the enum and picks the file source. Radio and
            // notification-only leave 音ファイル empty.
            switch (this.ComboBox目覚まし選択.SelectedIndex)
            {
                case (int)音区分.アラーム:

                    // アラーム８種類から
                    type = 音区分.アラーム;
                    音ファイル = this.ComboBoxアラーム音選択.Text;
                    break;

                case (int)音区分.ラジオ:

                    // ラジオ
                    type = 音区分.ラジオ;
                    break;

                case (int)音区分.音楽:

                    // ミュージック
                    type = 音区分.音楽;
                    音ファイル = this.TextBoxMusicFile.Text;
                    break;

                case (int)音区分.動画:

                    // 動画
                    type = 音区分.動画;
                    音ファイル = this.TextBoxMovieFile.Text;
                    break;

                case (int)音区分.通知のみ:

                    type = 音区分.通知のみ;
                    break;

                default:
                    // ここには来ない
                    break;
            }

            // Alarm, music and movie need a file name; radio and notification-only skip these
            // checks.
            if (type != 音区分.ラジオ && type != 音区分.通知のみ)
            {
                // ファイル必須系
                if (音ファイル == string.Empty)
                {
                    (LabelMusic.Text + "を指定してください").MsgBoxInfo();
                    // An alarm sound cannot be empty once Load has selected index 0; music and
                    // movie paths can.
                    return false;
                }
                else if (type != 音区分.アラーム && File.Exists(音ファイル) == false)
                {
                    // ファイル存在しない
                    ("指定されたファイル" + 音ファイル + "は存在しません").MsgBoxInfo();
                    return false;
                }
            }

            // Reached only when every check has passed; day, type, 音ファイル and 完了 now hold the
            // values the save writes.
            return true;
        }

        /// <summary>
        /// 削除ボタン押下時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // 多重クリック防止
                this.ButtonDelete.Enabled = false;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // 本当に削除するか
                if (("現在保存されているアラームを削除します。よろしいですか？").MsgBoxQuestion() != System.Windows.Forms.DialogResult.OK)
                {
                    // Returning inside try still runs finally, which re-enables the button; the
                    // dialog stays open.
                    return;
                }

                // すべて通っているのでデータ削除
                using (var db = new DBTool(DBTool.CreateConnection()))
                {
                    // 更新なら削除
                    if (this.nowAlarmData != null)
                    {
                        // 選択中の削除をかける
                        ALARM selectedData = db.ALARM.Where(x => x.ID == this.nowAlarmData.ID).FirstOrDefault();

                        // A row already gone leaves nothing pending, so SaveChanges below commits
                        // no change and the dialog still closes with OK.
                        if (selectedData != null)
                        {
                            db.ALARM.Remove(selectedData);
                        }
                    }

                    db.SaveChanges();
                }

                // The caller gets OK after both a save and a delete, so the two results look the
                // same to it.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                (this.ButtonDelete.Text + "ボタン押下時にエラー発生").MsgBoxError(ex);
            }
            finally
            {
                this.ButtonDelete.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// キャンセルボタン押下時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the database; edits made in the dialog are discarded.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
