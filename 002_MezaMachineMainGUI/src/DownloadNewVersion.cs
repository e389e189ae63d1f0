using MezaMachineCore;
using MezaMachineCore.Setting;
using System;
using System.Configuration;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// 新しいバージョンの通知
    /// </summary>
    public class DownloadNewVersion
    {
        /// <summary>
        /// 更新サーバーから最新バージョンを取得し、新しければ一度だけ知らせる（画面は止めない）
        /// </summary>
        /// <param name="owner">メッセージの親フォーム</param>
        public async Task GetNewVersion(Form owner)
        {
            ApplicationSetting applicationSetting = Tool.ReadApplicationSetting();
            if (applicationSetting.NewVersionNotifyOff)
            {
                return;
            }

            Version latestVersion;
            try
            {
                using (var client = new WebClient())
                {
                    string text = await client.DownloadStringTaskAsync(ConfigurationManager.AppSettings["NewVersionUrl"]);
                    latestVersion = Version.Parse(text.Trim());
                }
            }
            catch
            {
                // 更新サーバーに接続できない場合は無視
                return;
            }

            // 今のバージョン、通知済みのバージョンより新しい場合のみ
            if (latestVersion <= Version.Parse(Tool.GetVersionMajorMinorBuild()) || latestVersion <= Version.Parse(applicationSetting.NotifiedVersion))
            {
                return;
            }

            MessageBox.Show(owner, "新しいバージョン（" + latestVersion + "）が公開されています。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // 同じバージョンは二度と通知しない
            applicationSetting = Tool.ReadApplicationSetting();
            applicationSetting.NotifiedVersion = latestVersion.ToString();
            applicationSetting.LatestNotifyVersionDate = DateTime.Now;
            Tool.WriteApplicationSetting(applicationSetting);
        }
    }
}
