/*
 * Gives every test a fresh environment. The static constructor makes sure there is an entry
 * assembly and points the settings root at a new temp folder through XDG_CONFIG_HOME. Each
 * instance then deletes the database, the settings file and the diary folder, and creates an empty
 * database. Dispose closes every open form and fails the test if an error box appeared. Tests are
 * not run in parallel, because they all share that folder and database. ModalCloser polls the open
 * forms on a timer and closes each matching modal one with a chosen result.
 */
using MezaMachineCore;
using MezaMachineCore.DB;
using MezaMachineCore.DB.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MezaMachine.Tests
{
    /// <summary>
    /// 設定フォルダを一時フォルダに向け、テストごとにDB・設定・日記を作り直す
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        /// <summary>
        /// This runs once, before any test instance is created and before Reset first touches
        /// Const.
        /// </summary>
        static TestBase()
        {
            // xunitが作るAppDomainには入口のアセンブリが無い（Tool.GetCurrentDirectoryなどが使う）ため、
            // このテストのアセンブリを一度実行して入口にする
            if (Assembly.GetEntryAssembly() == null)
            {
                // Running the test assembly only executes the empty Program.Main, which makes this
                // assembly the entry assembly.
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(TestBase).Assembly.Location);
            }

            // Const.SETTING_PATH_ROOT は Application.UserAppDataPath から作られ、Monoでは XDG_CONFIG_HOME の下になる
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "MezaMachine.Tests." + Guid.NewGuid().ToString("N")));
        }

        /// <summary>
        /// テスト中にエラーのメッセージボックスが出たら閉じて、テストを失敗にする
        /// </summary>
        private readonly ModalCloser errorBoxes = new ModalCloser(x => ModalCloser.IsMessageBox(x) && x.Text == "エラー");

        protected TestBase()
        {
            // The reset runs in every test's constructor, so each test starts empty.
            this.Reset();
        }

        /// <summary>
        /// Monoはメソッドをコンパイルする時にConstの静的フィールドを作るため、
        /// Constを使うのは静的コンストラクタの後でコンパイルされるこのメソッドの中だけにする
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Reset()
        {
            // Contents\ は作業フォルダから読まれる
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(TestBase).Assembly.Location);

            File.Delete(DBTool.GetDBPath());
            File.Delete(Const.APPLICATION_SETTING_FILE_PATH);
            if (Directory.Exists(Const.DIARY_PATH_ROOT))
            {
                // The diary folder is deleted recursively, which removes all diary files in it.
                Directory.Delete(Const.DIARY_PATH_ROOT, true);
            }
            // Creates a new, empty database file in place of the one deleted above.
            DBTool.CreateDB();
        }

        public void Dispose()
        {
            // The forms are copied to a list first, because disposing a form removes it from
            // OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // The error closer is stopped first and then checked, so that no later box is counted.
            this.errorBoxes.Dispose();
            Assert.Empty(this.errorBoxes.Titles);
        }

        /// <summary>
        /// アラームを1件登録して返す
        /// </summary>
        protected static ALARM AddAlarm(string 件名, DateTime 日時, Action<ALARM> change = null)
        {
            // String columns get empty values instead of null, and the sound defaults to アラーム1.
            var alarm = new ALARM()
            {
                件名 = 件名,
                日時 = 日時,
                音区分 = (int)音区分.アラーム,
                音ファイル = "アラーム1",
                日記内容 = "",
                日記写真拡張子 = "",
                新規登録日時 = DateTime.Now,
                最終更新日時 = DateTime.Now,
            };
            // The change runs before saving, so adjusted values are what gets stored.
            change?.Invoke(alarm);
            using (var db = new DBTool(DBTool.CreateConnection()))
            {
                db.ALARM.Add(alarm);
                db.SaveChanges();
            }
            // The returned object has its ID filled in after SaveChanges, and tests compare rows
            // against that ID.
            return alarm;
        }

        protected static List<ALARM> ReadAlarms()
        {
            using (var db = new DBTool(DBTool.CreateConnection()))
            {
                // The rows are read without tracking and ordered by ID, so results are stable and
                // detached from the context.
                return db.ALARM.AsNoTracking().OrderBy(x => x.ID).ToList();
            }
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls. Single throws unless exactly one control has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static string[] Items(Control parent, string listBoxName)
        {
            // Every item of the named list box must be a string, or the cast throws.
            return Find<ListBox>(parent, listBoxName).Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// 画面のイベントを処理しながら、条件を満たすまで待つ
        /// </summary>
        protected static void WaitUntil(Func<bool> condition, int milliseconds = 10000)
        {
            // With the default of 10000 ms, the wait fails with "timed out" about 10 seconds after
            // it started.
            var limit = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < limit, "timed out");
                // DoEvents lets form timers, ModalCloser included, and posted work run while this
                // thread waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// TestBaseが入口として実行する（何もしない）
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Empty on purpose, because it only gives TestBase an entry point to execute.
        /// </summary>
        private static void Main()
        {
        }
    }

    /// <summary>
    /// モーダルで開かれた画面（MonoではメッセージボックスもApplication.OpenFormsのForm）を見つけたら、
    /// 中身を見てから指定の結果で閉じる
    /// </summary>
    public sealed class ModalCloser : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside modal loops such as
        /// MessageBox.Show.
        /// </summary>
        private readonly Timer timer = new Timer() { Interval = 50 };
        /// <summary>
        /// Each form is handled only once, even if it stays open across several ticks.
        /// </summary>
        private readonly HashSet<Form> handled = new HashSet<Form>();

        /// <summary>
        /// 閉じた画面のタイトル
        /// </summary>
        public List<string> Titles { get; } = new List<string>();

        public ModalCloser(Func<Form, bool> match, DialogResult answer = DialogResult.Cancel, Action<Form> inspect = null)
        {
            this.timer.Tick += (sender, e) =>
            {
                // HashSet.Add returns false for forms already seen. ToList copies the matches
                // before any of them closes.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.Visible && match(x) && this.handled.Add(x)).ToList())
                {
                    this.Titles.Add(form.Text);
                    inspect?.Invoke(form);
                    // Setting DialogResult on a modal form ends its modal loop with this answer.
                    form.DialogResult = answer;
                }
            };
            this.timer.Enabled = true;
        }

        public static bool IsMessageBox(Form form)
        {
            // The type name is compared as a string, which matches the Mono message box described
            // above.
            return form.GetType().Name == "MessageBoxForm";
        }

        public void Dispose()
        {
            this.timer.Dispose();
        }
    }
}
