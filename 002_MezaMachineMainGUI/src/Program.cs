using MezaMachineCore;
using MezaMachineCore.DB;
using System;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        /// <param name="args">MEZA_MACHINE_PARAMETERのメンバー名（Tool.StartMainExeが渡す形）</param>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            // Contents\のパスは作業フォルダから解決するため
            Tool.ChangeCurrentDirectory();

            // 二重起動は終了
            if (Tool.AlreadyStartup())
            {
                return;
            }

            // テーブル作成（初回のみ）
            DBTool.CreateDB();

            // 起動パラメータ（無い場合、メンバー名でない場合はnone）
            MEZA_MACHINE_PARAMETER parameter = MEZA_MACHINE_PARAMETER.none;
            // TryParse also accepts numeric text and sets default(T) on failure, so none is set
            // again explicitly.
            if (args.Length > 0 && !Enum.TryParse(args[0], out parameter))
            {
                parameter = MEZA_MACHINE_PARAMETER.none;
            }

            Application.Run(new FormCalender(parameter));
        }
    }
}
