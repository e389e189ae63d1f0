/*
 * Holds the SQL that creates the ALARM, SAYING_HISTORY and NOTIFY_DIARY_HISTORY tables. Each
 * statement uses CREATE TABLE IF NOT EXISTS, so it can run on every start without failing on an
 * existing table.
 */
namespace MezaMachineCore.DB
{

    public class DBConst
    {

        #region CREATE

        /// <summary>
        /// One row per alarm. The seven BOOL columns 日 to 土 pick the weekdays a repeating alarm
        /// rings. The snooze columns hold the snooze state that Tool.CalcSnoozeTime updates.
        /// </summary>
        public const string CREATE_TABLE_ALARM = @"
CREATE TABLE IF NOT EXISTS ALARM
 (ID INTEGER PRIMARY KEY AUTOINCREMENT
 ,件名 TEXT
 ,日時 DATETIME
 ,繰り返し BOOL
 ,日 BOOL
 ,月 BOOL
 ,火 BOOL
 ,水 BOOL
 ,木 BOOL
 ,金 BOOL
 ,土 BOOL
 ,音区分 INTEGER
 ,音ファイル TEXT
 ,動画を全画面表示 BOOL
 ,スヌーズ BOOL
 ,スヌーズ中 BOOL
 ,スヌーズ済数 INTEGER
 ,次回スヌーズ日時 DATETIME
 ,日記用 BOOL
 ,日記内容 TEXT
 ,日記写真拡張子 TEXT
 ,完了 BOOL
 ,新規登録日時 DATETIME
 ,最終更新日時 DATETIME
);
";

        public const string CREATE_TABLE_SAYING_HISTORY = @"
CREATE TABLE IF NOT EXISTS SAYING_HISTORY
 (ID INTEGER PRIMARY KEY AUTOINCREMENT
 ,SAYING_ID ID
 ,DISPLAY_DATE DATETIME
);
";

        /// <summary>
        /// Tool.CheckNotifyDiary keeps at most one row here: the minute of the last diary notice.
        /// </summary>
        public const string CREATE_TABLE_NOTIFY_DIARY_HISTORY = @"
CREATE TABLE IF NOT EXISTS NOTIFY_DIARY_HISTORY
 (ID INTEGER PRIMARY KEY AUTOINCREMENT
 ,DISPLAY_DATETIME DATETIME
);
";

        #endregion
    }
}
