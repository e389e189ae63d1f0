using MezaMachineCore;
using MezaMachineCore.Setting;
using System;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// 設定画面
    /// </summary>
    public partial class FormSetting : FormBase
    {
        /// <summary>
        /// 読み込んだ設定（画面に無い項目はそのまま保存する）
        /// </summary>
        private ApplicationSetting applicationSetting;

        /// <summary>
        /// Load reads the setting into this field; if that read throws, the field stays null, and
        /// Save then fails inside its own try and only shows the error.
        /// </summary>
        public FormSetting()
        {
            this.borderType = BORDER_TYPE.ALL_4;
            this.InitializeComponent();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            try
            {
                this.applicationSetting = Tool.ReadApplicationSetting();

                // Setting NumericUpDown.Value outside Minimum..Maximum throws
                // ArgumentOutOfRangeException, so a stored value out of range stops loading here
                // and leaves the later controls at their designer values.
                this.NumericUpDownVolume.Value = this.applicationSetting.Volume;
                this.CheckBoxFadeInOut.Checked = this.applicationSetting.FadeInOut;
                this.CheckBoxAutoStop.Checked = this.applicationSetting.AutoStop;
                this.NumericUpDownAutoStopMinutes.Value = this.applicationSetting.AutoStopMinutes;
                this.NumericUpDownSnoozeInterval.Value = this.applicationSetting.SnoozeInterval;
                this.NumericUpDownSnoozeRepeat.Value = this.applicationSetting.SnoozeRepeat;
                this.CheckBoxShowSaying.Checked = this.applicationSetting.ShowSaying;
                this.CheckBoxNotifyDiary.Checked = this.applicationSetting.NotifyDiary;
                this.NumericUpDownNotifyDiaryHour.Value = this.applicationSetting.NotifyDiaryHour;
                this.NumericUpDownNotifyDiaryMinutes.Value = this.applicationSetting.NotifyDiaryMinutes;
                this.CheckBoxNewVersionNotifyOff.Checked = this.applicationSetting.NewVersionNotifyOff;
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("フォームロード時にエラー発生", ex);
            }
        }

        /// <summary>
        /// 保存ボタン
        /// </summary>
        private void Button保存_Click(object sender, EventArgs e)
        {
            try
            {
                // The (int) casts from decimal drop any fraction.
                this.applicationSetting.Volume = (int)this.NumericUpDownVolume.Value;
                this.applicationSetting.FadeInOut = this.CheckBoxFadeInOut.Checked;
                this.applicationSetting.AutoStop = this.CheckBoxAutoStop.Checked;
                this.applicationSetting.AutoStopMinutes = (int)this.NumericUpDownAutoStopMinutes.Value;
                this.applicationSetting.SnoozeInterval = (int)this.NumericUpDownSnoozeInterval.Value;
                this.applicationSetting.SnoozeRepeat = (int)this.NumericUpDownSnoozeRepeat.Value;
                this.applicationSetting.ShowSaying = this.CheckBoxShowSaying.Checked;
                this.applicationSetting.NotifyDiary = this.CheckBoxNotifyDiary.Checked;
                this.applicationSetting.NotifyDiaryHour = (int)this.NumericUpDownNotifyDiaryHour.Value;
                this.applicationSetting.NotifyDiaryMinutes = (int)this.NumericUpDownNotifyDiaryMinutes.Value;
                this.applicationSetting.NewVersionNotifyOff = this.CheckBoxNewVersionNotifyOff.Checked;

                // The file is written first, so if writing throws, the snooze times are not
                // changed and the dialog stays open.
                Tool.WriteApplicationSetting(this.applicationSetting);

                // スヌーズ中のアラームも新しい設定に合わせる
                Tool.ChangeSnoozeTime(this.applicationSetting);

                // DialogResult is set only after both steps succeed; setting it on a modal form
                // closes the form, and after an error the form stays open for another try.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError(this.Button保存.Text + "ボタン押下時にエラー発生", ex);
            }
        }

        /// <summary>
        /// キャンセルボタン（何も保存しない）
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // The file and the loaded setting object are left as they were, so changes made on the
            // controls are lost.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
