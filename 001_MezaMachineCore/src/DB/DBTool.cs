/*
 * An Entity Framework context over the SQLite file AlarmData.db, which sits under
 * Const.SETTING_PATH_ROOT. It exposes the ALARM, SAYING_HISTORY and NOTIFY_DIARY_HISTORY tables as
 * sets. Static helpers build the connection string and create the file and its tables when the
 * file is missing. They also run raw SQL statements or fill a DataTable, opening a new connection
 * for each call. The tables come only from CreateDB's CREATE TABLE statements, so it has to run on
 * a missing file before the sets are queried.
 */
using MezaMachineCore.DB.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;

namespace MezaMachineCore.DB
{
    public class DBTool : DbContext
    {
        /// <summary>
        /// Passing false means disposing the context leaves the given connection open, so the
        /// caller keeps ownership and must dispose it.
        /// </summary>
        public DBTool(DbConnection connection) : base(connection, false) { }

        /// <summary>
        /// SQLiteテーブルを定義
        /// </summary>
        public DbSet<ALARM> ALARM { get; set; }
        public DbSet<SAYING_HISTORY> SAYING_HISTORY { get; set; }
        public DbSet<NOTIFY_DIARY_HISTORY> NOTIFY_DIARY_HISTORY { get; set; }

        /// <summary>
        /// DBファイル名を取得
        /// </summary>
        public static string GetDBPath()
        {
            // The path is the root plus a backslash plus the file name. Nothing checks that the
            // root directory exists.
            return Const.SETTING_PATH_ROOT + @"\" + "AlarmData.db";
        }

        /// <summary>
        /// SQLite用の接続文字列を返却
        /// </summary>
        public static string CreateConnectionString()
        {
            // Only DataSource is set, so connections made from this string carry no other options.
            var sqlBuilder = new SQLiteConnectionStringBuilder
            {
                DataSource = GetDBPath()
            };


            return sqlBuilder.ToString();
        }

        /// <summary>
        /// Connectionを作成
        /// </summary>
        public static SQLiteConnection CreateConnection()
        {
            return new SQLiteConnection(CreateConnectionString());
        }

        /// <summary>
        /// DBを新規作成
        /// </summary>
        public static void CreateDB()
        {
            string filePath = GetDBPath();

            // File existence is the only check. An existing file, even one with missing tables,
            // skips all table creation below.
            if (File.Exists(filePath))
            {
                return;
            }

            string workConnectString = "Data Source=|DataDirectory|" + filePath + ";foreign keys=true;";

            using (DbConnection workConnect = DbProviderFactories.GetFactory("System.Data.SQLite").CreateConnection())
            {
                workConnect.ConnectionString = workConnectString;

                // CreateFile writes an empty database file. The tables are added by the ExecuteSQL
                // calls that follow, and each call opens its own connection.
                SQLiteConnection.CreateFile(filePath);
            }

            // These column names match the ALARM entity's mapped properties. IF NOT EXISTS makes a
            // repeated run harmless.
            ExecuteSQL(@"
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
");

            ExecuteSQL(@"
CREATE TABLE IF NOT EXISTS SAYING_HISTORY
 (ID INTEGER PRIMARY KEY AUTOINCREMENT
 ,SAYING_ID ID
 ,DISPLAY_DATE DATETIME
);
");

            ExecuteSQL(@"
CREATE TABLE IF NOT EXISTS NOTIFY_DIARY_HISTORY
 (ID INTEGER PRIMARY KEY AUTOINCREMENT
 ,DISPLAY_DATETIME DATETIME
);
");


            return;
        }
        /// <summary>
        /// SQLを実行
        /// </summary>
        public static void ExecuteSQL(params string[] sqlList)
        {
            // One connection serves every statement in the list. The statements run in order, each
            // on its own and not inside a transaction.
            using (SQLiteConnection connection = CreateConnection())
            {
                connection.Open();

                foreach (string sql in sqlList)
                {
                    // Null or empty entries are skipped, so callers can pass statements that may
                    // be blank.
                    if (sql == null || sql == "")
                        continue;

                    try
                        {
                        using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                    catch (Exception e)
                    {
                        // A failing statement shows an error box and the loop moves on. Later
                        // statements still run, and no exception reaches the caller.
                        ExtensionMethod.MsgBoxError("SQL実行中にエラー発生。実行したSQL：" + sql, e);
                    }
                }
            }
        }

        /// <summary>
        /// SQLを実行し、DataTableを戻す
        /// </summary>
        public static DataTable GetDataTable(string sql)
        {
            DataTable table = new DataTable();


            // Fill opens the closed connection itself and closes it again afterward. Errors
            // propagate to the caller, unlike in ExecuteSQL.
            using (SQLiteConnection connection = new SQLiteConnection(CreateConnectionString()))
            {
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, connection))
                {
                    adapter.Fill(table);
                }
            }

            // A query that matches nothing returns a table with no rows.
            return table;
        }


    }
}
