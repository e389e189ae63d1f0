/*
 * Static helpers for the alarm application. GetNotNotifyAlarmAll picks alarms due now from the
 * ALARM table and moves each one on: it completes it, snoozes it or advances it to its next repeat
 * day. CalcSnoozeTime and GetRepeatNextDateTime do the time maths for that step. Settings are
 * re-read from the XML file by ReadApplicationSetting on each call rather than held in memory.
 * Database work goes through short-lived DBTool contexts whose changes count only after
 * SaveChanges. The remaining helpers cover diary file paths, the once-a-day diary notice, image
 * loading, settings XML and process launch checks.
 */
using MezaMachineCore.DB;
using MezaMachineCore.DB.Entity;
using MezaMachineCore.Setting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace MezaMachineCore
{
    public class Tool
    {
        #region 通知するアラームの取得

        /// <summary>
        /// Gathers due alarms from three separate groups: one-shot, repeating, and snoozing with a
        /// passed next ring. Completed rows and diary rows are left out of all three. The state
        /// changes are saved only when update is true. 通知できなかったスヌーズは無視 drops snoozes that this call
        /// ends, and it only has an effect when update is true.
        /// </summary>
        public static List<ALARM> GetNotNotifyAlarmAll(bool update, bool 通知できなかったスヌーズは無視)
        {
            // Read once per call, so every group uses the same snooze settings.
            var applicationSetting = ReadApplicationSetting();

            var allAlarm = new List<ALARM>();

            using (var db = new DBTool(DBTool.CreateConnection()))
            {
                // All three queries and the snooze maths compare against this one instant.
                var now = DateTime.Now;

                #region 繰り返しではない（日記ではない）

                var alarms = db.ALARM.Where(x => x.完了 == false && x.繰り返し == false && x.スヌーズ中 == false && x.日記用 == false
                                                    && x.日時 < now).ToList();

                if (alarms.Any())
                {
                    // The result holds these same tracked objects, so changes made below, such as
                    // 完了 becoming true, also appear in what the caller receives.
                    allAlarm.AddRange(alarms);

                    if (update)
                    {
                        for (int i = 0; i < alarms.Count; i++)
                        {
                            // A snooze alarm under AutoStop enters the snooze cycle instead of
                            // completing. With AutoStop off, every due one-shot is simply
                            // completed.
                            if (alarms[i].スヌーズ && applicationSetting.AutoStop)
                            {
                                var alarm = alarms[i];
                                CalcSnoozeTime(applicationSetting, now, ref alarm);
                            }
                            else
                            {
                                alarms[i].完了 = true;
                                alarms[i].最終更新日時 = DateTime.Now;
                            }
                        }
                    }
                }

                #endregion

                #region 繰り返し

                var repeats = db.ALARM.Where(x => x.完了 == false && x.繰り返し == true && x.スヌーズ中 == false && x.日記用 == false
                                                    && x.日時 < now).ToList();

                if (repeats.Any())
                {
                    for (int i = 0; i < repeats.Count; i++)
                    {
                        var alarm = repeats[i];

                        if (repeats[i].スヌーズ && applicationSetting.AutoStop)
                        {
                            // The copy is taken before CalcSnoozeTime moves 日時, so the returned
                            // entry keeps the time it rang. CalcSnoozeTime runs even when update
                            // is false, but its change is stored only by the SaveChanges at the
                            // end, which update guards.
                            allAlarm.Add(SerializableDeepCopy(alarm));

                            CalcSnoozeTime(applicationSetting, now, ref alarm);
                        }
                        else
                        {
                            // LostRepeat expands the copy into one entry per flagged weekday from
                            // the stored time up to now, so days that passed without a check are
                            // returned too.
                            allAlarm.AddRange(LostRepeat(SerializableDeepCopy(alarm)));

                            if (update)
                            {
                                // The next time is the first flagged weekday after now, so every
                                // missed day is skipped in one step.
                                var nextDate = GetRepeatNextDateTime(alarm.日時, alarm);

                                var dbAlarm = db.ALARM.Where(x => x.ID == alarm.ID).First();
                                dbAlarm.日時 = nextDate;
                                dbAlarm.最終更新日時 = DateTime.Now;
                            }
                        }

                    }

                }

                #endregion

                #region スヌーズで次回スヌーズが来てるやつ

                // There is no 繰り返し filter, so snoozing one-shot and repeating alarms both come
                // back once 次回スヌーズ日時 has passed.
                var snoozes = db.ALARM.Where(x => x.完了 == false && x.スヌーズ中 == true && x.日記用 == false
                                                    && x.次回スヌーズ日時 < now).ToList();

                if (snoozes.Any())
                {
                    // Collects snoozes that this call ended, so they can be removed from the
                    // result.
                    var 時間切れ = new List<ALARM>();

                    if (update)
                    {
                        for (int i = 0; i < snoozes.Count; i++)
                        {
                            if (applicationSetting.AutoStop)
                            {
                                var alarm = snoozes[i];
                                CalcSnoozeTime(applicationSetting, now, ref alarm);

                                // For a repeating alarm, CalcSnoozeTime moves it to its next date
                                // and leaves 完了 false. Only one-shot alarms whose snooze window
                                // ran out are dropped here.
                                if (通知できなかったスヌーズは無視 && alarm.完了)
                                {
                                    時間切れ.Add(alarm);
                                }
                            }
                            else
                            {
                                // With AutoStop off, the snooze ends at once. A repeating alarm
                                // restarts at its next day with 次回スヌーズ日時 set to the same time.
                                if (snoozes[i].繰り返し)
                                {
                                    // 繰り返しは完了にせず次回へ
                                    snoozes[i].スヌーズ中 = false;
                                    snoozes[i].日時 = GetRepeatNextDateTime(snoozes[i].日時, snoozes[i]);
                                    snoozes[i].次回スヌーズ日時 = snoozes[i].日時;
                                }
                                else
                                {
                                    snoozes[i].完了 = true;
                                }
                                snoozes[i].最終更新日時 = DateTime.Now;

                                if (通知できなかったスヌーズは無視)
                                {
                                    時間切れ.Add(snoozes[i]);
                                }
                            }
                        }
                    }

                    // With update false, nothing is added to 時間切れ, so every due snooze is
                    // returned.
                    if (時間切れ.Count > 0)
                    {
                        for (int i = 時間切れ.Count - 1; i >= 0; i--)
                        {
                            snoozes.Remove(時間切れ[i]);
                        }
                    }

                    allAlarm.AddRange(snoozes);
                }

                #endregion

                if (update)
                {
                    db.SaveChanges();
                }
            }

            // Latest time first, then by subject. LostRepeat entries of one alarm are ordered by
            // their day.
            return allAlarm.OrderByDescending(x => x.日時).ThenBy(x => x.件名).ToList();
        }

        #endregion

        #region 繰り返しが取り残されていたら過去日分も返す

        /// <summary>
        /// Walks day by day from the alarm's stored date while the date is not after now, adding a
        /// copy for each flagged weekday. Example: a 7:00 alarm on a Monday with 月 and 水 set,
        /// checked on Wednesday at 8:00. Monday 7:00 is added, Tuesday is skipped, Wednesday 7:00
        /// is added, and Thursday 7:00 ends the loop, giving 2 entries.
        /// </summary>
        public static List<ALARM> LostRepeat(ALARM alarm)
        {
            var alarms = new List<ALARM>();

            var date = alarm.日時;
            do
            {
                bool notify = false;
                switch (date.DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        if (alarm.日) { notify = true; }
                        break;
                    case DayOfWeek.Monday:
                        if (alarm.月) { notify = true; }
                        break;
                    case DayOfWeek.Tuesday:
                        if (alarm.火) { notify = true; }
                        break;
                    case DayOfWeek.Wednesday:
                        if (alarm.水) { notify = true; }
                        break;
                    case DayOfWeek.Thursday:
                        if (alarm.木) { notify = true; }
                        break;
                    case DayOfWeek.Friday:
                        if (alarm.金) { notify = true; }
                        break;
                    case DayOfWeek.Saturday:
                        if (alarm.土) { notify = true; }
                        break;
                    default:
                        break;
                }

                if (notify)
                {
                    var newAlarm = SerializableDeepCopy(alarm);
                    // Uses the visited day with the alarm's hour and minute, with seconds set to
                    // 0.
                    newAlarm.日時 = ConcatDateAndTime(date, alarm.日時);
                    alarms.Add(newAlarm);
                }

                // date keeps the alarm's time of day, so the loop test compares full date and
                // time. Today's entry is included only once its time has passed.
                date = date.AddDays(1);

            } while (date <= DateTime.Now);

            return alarms;
        }

        #endregion

        #region 日記関連

        // フォルダ
        public static string GetDiaryPath(DateTime nowDate)
        {
            // One folder per year under DIARY_PATH_ROOT.
            string folder = Path.Combine(Const.DIARY_PATH_ROOT, nowDate.Year.ToString());
            // Does nothing when the folder exists, so every path lookup also makes sure the folder
            // is there.
            Directory.CreateDirectory(folder);
            return folder;
        }

        // 画像パス
        public static string GetDiaryImagePath(ALARM alarm)
        {
            // An extension of "" means no photo. A missing file also gives "", so callers only
            // need to test for "".
            if (alarm.日記写真拡張子 != "")
            {
                var path = GetDiaryFilePath(alarm.日時, alarm.日記写真拡張子);
                if (File.Exists(path))
                {
                    return path;
                }
            }

            return "";
        }
        public static string GetDiaryFilePath(DateTime nowDate, string extension)
        {
            // Builds <root>\<year>\<yyyyMMdd>.<extension>. There is one file per date and
            // extension, so two diary entries on the same day with the same extension map to the
            // same file.
            return GetDiaryPath(nowDate) + "\\" + nowDate.ToString("yyyyMMdd") + "." + extension;
        }

        // 拡張子
        public static string GetExtension(string path)
        {
            var ex = System.IO.Path.GetExtension(path);
            // Path.GetExtension includes the dot, so ".jpg" becomes "jpg". With no extension it
            // returns "", IndexOf gives -1, and "" is returned unchanged.
            if (ex.IndexOf(".") != 0)
            {
                return ex;
            }
            return ex.Substring(1);
        }

        // 日記を通知できるかどうか
        public static bool CheckNotifyDiary()
        {
            var applicationSetting = ReadApplicationSetting();

            if (!applicationSetting.NotifyDiary) { return false; }

            // Passes only during the configured hour and minute, so a caller that polls less often
            // than once a minute can miss that day's notice.
            if ((applicationSetting.NotifyDiaryHour != System.DateTime.Now.Hour)
                || (applicationSetting.NotifyDiaryMinutes != System.DateTime.Now.Minute))
            {
                return false;
            }

            using (var db = new DBTool(DBTool.CreateConnection()))
            {
                // The current time cut to the minute, which is the key stored below.
                var target = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, 0);
                // A read-only lookup. A match means this minute was already notified.
                var notifyDiary = db.NOTIFY_DIARY_HISTORY.AsNoTracking().Where(x => x.DISPLAY_DATETIME == target).FirstOrDefault();
                if (notifyDiary != null)
                {
                    // 既に通知済み
                    return false;
                }

                // 今日通知済みかどうかを確認するため
                DBTool.ExecuteSQL("DELETE FROM NOTIFY_DIARY_HISTORY");
                // With the delete above, the table keeps only this minute. A second call in the
                // same minute finds the row and returns false, so the notice fires at most once
                // per day.
                var notifyDiaryHistory = new NOTIFY_DIARY_HISTORY();
                notifyDiaryHistory.DISPLAY_DATETIME = target;
                db.NOTIFY_DIARY_HISTORY.Add(notifyDiaryHistory);
                db.SaveChanges();
            }

            return true;
        }

        #endregion

        public static void SetPictureBoxImage(PictureBox pictureBox, string fileName)
        {
            // Goes through ReadUnlockImage, so the picture file can be replaced or deleted while
            // it is shown.
            pictureBox.Image = ReadUnlockImage(fileName);
        }

        // ファイルのロックを防ぐ
        public static Image ReadUnlockImage(string fileName)
        {
            Image img;
            // The file handle closes when this using block ends, and only the memory copy stays
            // with the image.
            using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                // 画像は読み込んだストリームを使い続けるため、閉じないメモリー上の写しから作る
                var ms = new System.IO.MemoryStream();
                fs.CopyTo(ms);
                img = Image.FromStream(ms);
            }

            return img;
        }

        #region スヌーズ時間の計算

        /// <summary>
        /// The snooze window is AutoStopMinutes plus SnoozeInterval × SnoozeRepeat, counted from
        /// 日時. With defaults 1, 5 and 2 the window is 11 minutes. For a 7:00 alarm checked at 7:07:
        /// elapsed is 7, the count is 7/5+1 = 2, and the next ring is 7:00+1+5×2 = 7:11. At 7:12,
        /// elapsed 12 is over 11, so the snooze ends.
        /// </summary>
        public static void CalcSnoozeTime(ApplicationSetting applicationSetting, DateTime now, ref ALARM alarm)
        {
            int スヌーズの合計時間 = applicationSetting.AutoStopMinutes + (applicationSetting.SnoozeInterval * applicationSetting.SnoozeRepeat);
            int 経過時間 = Calc経過時間(now, alarm);

            // Integer division counts whole intervals passed. A SnoozeInterval of 0 throws
            // DivideByZeroException here.
            alarm.スヌーズ済数 = (経過時間 / applicationSetting.SnoozeInterval) + 1;

            // Strictly greater, so an alarm exactly at the window's end is still snoozing.
            if (経過時間 > スヌーズの合計時間)
            {
                alarm.スヌーズ中 = false;

                // A repeating alarm is never completed here. It moves to its next flagged day, and
                // 次回スヌーズ日時 follows it.
                if (alarm.繰り返し)
                {
                    DateTime nextTime = GetRepeatNextDateTime(alarm.日時, alarm);
                    alarm.日時 = nextTime;
                    alarm.次回スヌーズ日時 = nextTime;
                }
                else
                {
                    alarm.完了 = true;
                }
            }
            else
            {
                alarm.スヌーズ中 = true;
                alarm.次回スヌーズ日時 = alarm.日時.AddMinutes(applicationSetting.AutoStopMinutes).AddMinutes(applicationSetting.SnoozeInterval * alarm.スヌーズ済数);
            }

            alarm.最終更新日時 = System.DateTime.Now;
        }

        #endregion

        #region スヌーズ時間の変更

        /// <summary>
        /// Reapplies the snooze settings to the open alarms with the スヌーズ flag that are snoozing
        /// now; one that has not rung yet keeps its time. With AutoStop off, that flag itself is
        /// cleared on every open alarm and stays cleared.
        /// </summary>
        public static void ChangeSnoozeTime(ApplicationSetting applicationSetting)
        {
            using (var db = new DBTool(DBTool.CreateConnection()))
            {
                // Every alarm is recomputed against this one instant.
                DateTime nowDateTime = System.DateTime.Now;

                var snoozeAlarm = db.ALARM.Where(x => x.完了 == false && x.スヌーズ == true && x.日記用 == false).ToList();

                if (snoozeAlarm.Any())
                {
                    for (int i = 0; i < snoozeAlarm.Count; i++)
                    {
                        var alarm = snoozeAlarm[i];

                        if (applicationSetting.AutoStop)
                        {
                            // まだ鳴っていないアラームは計算しない
                            if (alarm.スヌーズ中)
                            {
                                CalcSnoozeTime(applicationSetting, nowDateTime, ref alarm);
                            }
                        }
                        else
                        {
                            alarm.スヌーズ = false;
                            alarm.最終更新日時 = System.DateTime.Now;
                        }
                    }

                    db.SaveChanges();
                }
            }
        }

        #endregion

        public static int Calc経過時間(DateTime now, ALARM alarm)
        {
            // The absolute value counts minutes after 日時 whether 日時 is past or future, and the int
            // cast truncates, so 7.9 minutes gives 7.
            return (int)Math.Abs((now - alarm.日時).TotalMinutes);
        }

        // 繰り返し終了時の次回日時を返す
        public static DateTime GetRepeatNextDateTime(DateTime repeatTime, ALARM alarm)
        {
            // Passes the alarm's weekday flags to the overload below.
            return GetRepeatNextDateTime(repeatTime, alarm.日, alarm.月, alarm.火, alarm.水, alarm.木, alarm.金, alarm.土);
        }
        public static DateTime GetRepeatNextDateTime(DateTime repeatTime, bool 日, bool 月, bool 火, bool 水, bool 木, bool 金, bool 土)
        {
            // Starts from today, not from repeatTime's date. Only repeatTime's hour and minute are
            // used, so the result is later than now however old the stored time is.
            var date = DateTime.Now;

            do
            {
                bool check = false;

                switch (date.DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        if (日) { check = true; }
                        break;
                    case DayOfWeek.Monday:
                        if (月) { check = true; }
                        break;
                    case DayOfWeek.Tuesday:
                        if (火) { check = true; }
                        break;
                    case DayOfWeek.Wednesday:
                        if (水) { check = true; }
                        break;
                    case DayOfWeek.Thursday:
                        if (木) { check = true; }
                        break;
                    case DayOfWeek.Friday:
                        if (金) { check = true; }
                        break;
                    case DayOfWeek.Saturday:
                        if (土) { check = true; }
                        break;
                    default:
                        break;
                }

                if (check)
                {
                    // Strictly later than now. At 7:00:30, a 7:00 time on today's date gives
                    // 7:00:00, which counts as passed.
                    if (ConcatDateAndTime(date, repeatTime) > DateTime.Now)
                    {
                        break;
                    }
                }

                // The loop ends only on a flagged day, so at least one weekday flag must be true.
                date = date.AddDays(1);

            } while (true);

            // Example: a 7:00 time with only 月 set, called Monday at 8:00. Monday 7:00 has passed
            // and Tuesday to Sunday are unflagged, so the following Monday at 7:00 is returned.
            return ConcatDateAndTime(date, repeatTime);
        }

        #region 曜日の登録があるリストを取得

        public static List<ALARM> GetAllRepeatData(DayOfWeek dayOfWeek)
        {
            using (var db = new DBTool(DBTool.CreateConnection()))
            {
                // Read-only, and not filtered on 完了 or 日記用, so completed and diary repeats are
                // included.
                var query = db.ALARM.AsNoTracking().Where(x => x.繰り返し == true);

                switch (dayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        query = query.Where(x => x.日 == true);
                        break;
                    case DayOfWeek.Monday:
                        query = query.Where(x => x.月 == true);
                        break;
                    case DayOfWeek.Tuesday:
                        query = query.Where(x => x.火 == true);
                        break;
                    case DayOfWeek.Wednesday:
                        query = query.Where(x => x.水 == true);
                        break;
                    case DayOfWeek.Thursday:
                        query = query.Where(x => x.木 == true);
                        break;
                    case DayOfWeek.Friday:
                        query = query.Where(x => x.金 == true);
                        break;
                    case DayOfWeek.Saturday:
                        query = query.Where(x => x.土 == true);
                        break;
                    default:
                        break;
                }

                // Sorts by the full stored date and time, not by time of day alone.
                return query.OrderBy(x => x.日時).ThenBy(x => x.件名).ToList();
            }
        }

        #endregion

        #region 年月日だけの部分にする

        public static DateTime GetDateOnly(DateTime date)
        {
            // Keeps year, month and day; the time becomes midnight.
            return new DateTime(date.Year, date.Month, date.Day);
        }

        #endregion

        #region 年月日+時分の形に調整する

        public static DateTime ConcatDateAndTime(DateTime date, DateTime time)
        {
            // Seconds and smaller parts are dropped. Day D at 23:59:30 combined with 07:15:45
            // gives D at 07:15:00.
            return new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, 0);
        }

        #endregion

        #region ディープコピー

        /// <summary>
        /// Returns a new object graph by binary round trip. The copy is not tracked by any DB
        /// context, so editing it never reaches the database.
        /// </summary>
        public static T SerializableDeepCopy<T>(T target)
        {
            object result = null;
            using (var stream = new MemoryStream())
            {
                // T and every type it references must be marked [Serializable], otherwise
                // Serialize throws SerializationException.
                var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(stream, target);
                stream.Position = 0;
                result = formatter.Deserialize(stream);
            }
            return (T)result;
        }

        #endregion

        public static string FormatShowText(ALARM alarm)
        {
            if (alarm == null)
            {
                return "";
            }

            // A diary entry shows its text on one line. When the text is empty, it shows a fixed
            // label meaning a photo was registered.
            if (alarm.日記用)
            {
                var content = Tool.RemoveCrLf(alarm.日記内容);

                if (content != "")
                {
                    return content;
                }
                else
                {
                    return "（日記の写真登録あり）";
                }
            }

            // An entry flagged 残り表示用 shows only its count of remaining items.
            if (alarm.残り表示用)
            {
                return string.Format("（残り{0}件）", alarm.残り件数);
            }

            // Otherwise the format is "HH:mm subject", with line breaks removed so it fits one
            // line.
            return alarm.日時.ToString("HH:mm") + " " + Tool.RemoveCrLf(alarm.件名);
        }
        public static string RemoveCrLf(string text)
        {
            // text must not be null.
            return text.Replace("\r", "").Replace("\n", "");
        }

        /// <summary>
        /// Maps a weekday to the single kanji used for the ALARM weekday columns.
        /// </summary>
        public static string JapaneseDayOfWeek(DayOfWeek dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case DayOfWeek.Sunday:
                    return "日";
                case DayOfWeek.Monday:
                    return "月";
                case DayOfWeek.Tuesday:
                    return "火";
                case DayOfWeek.Wednesday:
                    return "水";
                case DayOfWeek.Thursday:
                    return "木";
                case DayOfWeek.Friday:
                    return "金";
                case DayOfWeek.Saturday:
                    return "土";
                default:
                    return "";
            }
        }

        #region コントロールの操作

        public static void SelectFirst(TextBox text)
        {
            // Puts the caret at the start with nothing selected.
            text.Select(0, 0);
        }

        public static void ShowFormTop(Form form)
        {
            if (form == null) { return; }
            if (form.IsDisposed) { return; }
            // Setting TopMost on and then off raises the form above other windows without keeping
            // it pinned there. A null or disposed form is ignored.
            form.TopMost = true;
            form.TopMost = false;
        }

        #endregion

        public static int GetRandomInt(int min, int max)
        {
            // Seeded from a new GUID's hash rather than the clock, so calls made in quick
            // succession do not share a seed.
            var rnd = new Random(Guid.NewGuid().GetHashCode());
            // Next excludes its upper bound, so adding 1 makes max inclusive: (1, 3) yields 1, 2
            // or 3.
            return rnd.Next(min, max + 1);
        }

        #region 設定ファイルのReadWrite

        public static ApplicationSetting ReadApplicationSetting()
        {
            // On first run the defaults are written out, so the read below finds a file.
            if (File.Exists(Const.APPLICATION_SETTING_FILE_PATH) == false)
            {
                WriteApplicationSetting(new ApplicationSetting());
            }

            // The file is read anew on every call, so values saved by another process take effect
            // at the next read.
            return ReadXML<ApplicationSetting>(Const.APPLICATION_SETTING_FILE_PATH);
        }
        public static void WriteApplicationSetting(ApplicationSetting setting)
        {
            WriteXML<ApplicationSetting>(Const.APPLICATION_SETTING_FILE_PATH, setting);
        }

        public static SayingList ReadSayingList()
        {
            // There is no default for this file. FileMode.Open throws FileNotFoundException when
            // it is missing.
            return ReadXML<SayingList>(Const.SAYING_LIST);
        }

        #region Xml操作

        public static T ReadXML<T>(string filePath)
        {
            //読み込むファイルを開く
            using (FileStream fs = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite))
            {
                //XmlSerializerオブジェクトの作成
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                // The file is first loaded into a document with whitespace kept, then deserialized
                // from the root element. The FileShare.ReadWrite above allows the read while
                // another process has the file open for writing.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.PreserveWhitespace = true;
                xmlDoc.Load(fs);
                XmlNodeReader xmlNodeReader = new XmlNodeReader(xmlDoc.DocumentElement);

                // Xmlの読み込み
                return (T)serializer.Deserialize(xmlNodeReader);
            }
        }

        /// <summary>
        /// T selects the serializer type. xml must be a T, or the cast below throws
        /// InvalidCastException.
        /// </summary>
        public static void WriteXML<T>(string filePath, object xml)
        {
            //XmlSerializerオブジェクトを作成
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            //書き込むファイルを開く
            using (FileStream fs = new FileStream(filePath, System.IO.FileMode.Create))
            {
                //シリアル化し、XMLファイルに保存する
                serializer.Serialize(fs, (T)xml);
            }
        }

        #endregion

        #endregion

        #region アプリケーション全体に関わるもの

        #region 重複起動チェック

        public static bool AlreadyStartup()
        {
            // The count includes the current process, so more than one means another copy with the
            // same name is running.
            if (System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                // 2つ以上起動していたら
                return true;
            }

            return false;
        }

        #endregion

        #region 起動中チェック

        // Mainプロセスがあるか
        public static bool CheckMainAppStarting()
        {
            // Matched by process name without the .exe suffix.
            var p = System.Diagnostics.Process.GetProcessesByName("MezaMachineMain");
            return p.Length > 0;
        }

        public static bool CheckMonitoringAppStarting()
        {
            var p = System.Diagnostics.Process.GetProcessesByName("MezaMachineMonitoring");
            return p.Length > 0;
        }

        #endregion

        #region カレントディレクトリの変更

        // そのままやるとNoTouchDeployment時にカレントディレクトリが
        // 特殊パスになるため、自身のパスを指定する
        public static void ChangeCurrentDirectory()
        {
            Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }

        #endregion

        #region 起動パラメータによるMainの起動

        /// <summary>
        /// Does nothing while a MezaMachineMain process exists. Otherwise it starts the exe, with
        /// the parameter's enum name as the argument unless the parameter is none.
        /// </summary>
        public static void StartMainExe(MEZA_MACHINE_PARAMETER param = MEZA_MACHINE_PARAMETER.none, int ALARM_ID = 0)
        {
            var processes = System.Diagnostics.Process.GetProcessesByName("MezaMachineMain");
            if (processes.Length > 0)
            {
                return;
            }

            // Relative to the current directory, so ChangeCurrentDirectory must have run first for
            // this to find the exe beside the running program.
            var path = Environment.CurrentDirectory + "\\MezaMachineMain.exe";

            if (param == MEZA_MACHINE_PARAMETER.none)
            {
                System.Diagnostics.Process.Start(path);
            }
            else
            {
                System.Diagnostics.Process.Start(path, string.Format("{0}", param));
            }
        }

        #endregion

        #region 実行ファイルがあるフォルダのパスを返す

        public static string GetCurrentDirectory()
        {
            return System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }

        #endregion

        #region バージョンの取得

        public static string GetVersionMajorMinorBuild()
        {
            // Reads the version of the assembly that holds Tool, not of the started exe. The
            // revision part is dropped.
            var selfVer = Assembly.GetExecutingAssembly().GetName().Version;
            return string.Format("{0}.{1}.{2}", selfVer.Major, selfVer.Minor, selfVer.Build);
        }

        #endregion

        #region 古いバージョンのアプリケーション設定を削除する

        public static void RemoveVersionFolder()
        {
            try
            {
                if (Directory.Exists(Application.UserAppDataPath))
                {
                    // Deletes recursively. Any failure, such as a locked file, is swallowed and
                    // the folder is left as it is.
                    Directory.Delete(Application.UserAppDataPath, true);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region ユーザー登録ページ

        public static void ShowRegistUserPage()
        {
            try
            {
                // Opens the page with the system's default handler. Any failure is ignored.
                System.Diagnostics.Process.Start("https://app-vendor.example/user/");
            }
            catch
            {

            }
        }

        #endregion

        #endregion

    }
}
