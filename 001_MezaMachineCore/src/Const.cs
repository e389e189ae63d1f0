/*
 * Builds the fixed file and folder paths the application uses: per-user settings and diary
 * locations, and content paths relative to the working directory. The settings root is the parent
 * of Application.UserAppDataPath, so saved files sit one level above that per-user folder.
 */
using System.Windows.Forms;

namespace MezaMachineCore
{
    /// <summary>
    /// Static readonly fields initialize in textual order, so each derived path must stay below the
    /// root it interpolates.
    /// </summary>
    public class Const
    {
        /// <summary>
        /// メインのEXE名
        /// </summary>
        public const string MAIN_EXE_NAME = "MezaMachineMain.exe";

        // 共通
        /// <summary>
        /// 設定ファイルの配置場所ルート
        /// </summary>
        public static readonly string SETTING_PATH_ROOT = System.IO.Directory.GetParent(Application.UserAppDataPath).FullName;
        /// <summary>
        /// 日記ファイルの配置場所ルート
        /// </summary>
        public static readonly string DIARY_PATH_ROOT = $"{SETTING_PATH_ROOT}\\Diary\\";
        /// <summary>
        /// 設定ファイルのファイルパス
        /// </summary>
        public static readonly string APPLICATION_SETTING_FILE_PATH = $"{SETTING_PATH_ROOT}\\ApplicationSetting.xml";

        /// <summary>
        /// 画像、Bgm、セリフ等のContentsが配置してあるフォルダのルート
        /// </summary>
        public static readonly string CONTENTS_ROOT = "Contents\\";
        /// <summary>
        /// 語録ファイルのファイルパス
        /// </summary>
        public static readonly string SAYING_LIST = $"{CONTENTS_ROOT}SayingList.xml";
        /// <summary>
        /// Bgmファイルの配置場所ルート
        /// </summary>
        public static readonly string BGM_ROOT = $"{CONTENTS_ROOT}Bgm\\";
        /// <summary>
        /// 画像ファイルの配置場所ルート
        /// </summary>
        public static readonly string IMAGE_ROOT = $"{CONTENTS_ROOT}Image\\";
    }
}
