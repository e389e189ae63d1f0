namespace MezaMachineMain.GUI
{
    partial class FormSetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelVolume = new System.Windows.Forms.Label();
            this.NumericUpDownVolume = new System.Windows.Forms.NumericUpDown();
            this.CheckBoxFadeInOut = new System.Windows.Forms.CheckBox();
            this.CheckBoxAutoStop = new System.Windows.Forms.CheckBox();
            this.LabelAutoStopMinutes = new System.Windows.Forms.Label();
            this.NumericUpDownAutoStopMinutes = new System.Windows.Forms.NumericUpDown();
            this.LabelSnoozeInterval = new System.Windows.Forms.Label();
            this.NumericUpDownSnoozeInterval = new System.Windows.Forms.NumericUpDown();
            this.LabelSnoozeRepeat = new System.Windows.Forms.Label();
            this.NumericUpDownSnoozeRepeat = new System.Windows.Forms.NumericUpDown();
            this.CheckBoxShowSaying = new System.Windows.Forms.CheckBox();
            this.CheckBoxNotifyDiary = new System.Windows.Forms.CheckBox();
            this.LabelNotifyDiaryTime = new System.Windows.Forms.Label();
            this.NumericUpDownNotifyDiaryHour = new System.Windows.Forms.NumericUpDown();
            this.LabelNotifyDiaryHour = new System.Windows.Forms.Label();
            this.NumericUpDownNotifyDiaryMinutes = new System.Windows.Forms.NumericUpDown();
            this.LabelNotifyDiaryMinutes = new System.Windows.Forms.Label();
            this.CheckBoxNewVersionNotifyOff = new System.Windows.Forms.CheckBox();
            this.Button保存 = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownAutoStopMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSnoozeInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSnoozeRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownNotifyDiaryHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownNotifyDiaryMinutes)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelVolume
            // 
            this.LabelVolume.AutoSize = true;
            this.LabelVolume.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelVolume.Location = new System.Drawing.Point(15, 24);
            this.LabelVolume.Name = "LabelVolume";
            this.LabelVolume.Size = new System.Drawing.Size(80, 18);
            this.LabelVolume.TabIndex = 1;
            this.LabelVolume.Text = "音量（0～10）";
            // 
            // NumericUpDownVolume
            // 
            this.NumericUpDownVolume.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDownVolume.Location = new System.Drawing.Point(200, 20);
            this.NumericUpDownVolume.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumericUpDownVolume.Name = "NumericUpDownVolume";
            this.NumericUpDownVolume.Size = new System.Drawing.Size(60, 25);
            this.NumericUpDownVolume.TabIndex = 2;
            // 
            // CheckBoxFadeInOut
            // 
            this.CheckBoxFadeInOut.AutoSize = true;
            this.CheckBoxFadeInOut.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBoxFadeInOut.Location = new System.Drawing.Point(15, 58);
            this.CheckBoxFadeInOut.Name = "CheckBoxFadeInOut";
            this.CheckBoxFadeInOut.Size = new System.Drawing.Size(200, 22);
            this.CheckBoxFadeInOut.TabIndex = 3;
            this.CheckBoxFadeInOut.Text = "フェードイン・フェードアウトする";
            this.CheckBoxFadeInOut.UseVisualStyleBackColor = true;
            // 
            // CheckBoxAutoStop
            // 
            this.CheckBoxAutoStop.AutoSize = true;
            this.CheckBoxAutoStop.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBoxAutoStop.Location = new System.Drawing.Point(15, 93);
            this.CheckBoxAutoStop.Name = "CheckBoxAutoStop";
            this.CheckBoxAutoStop.Size = new System.Drawing.Size(200, 22);
            this.CheckBoxAutoStop.TabIndex = 4;
            this.CheckBoxAutoStop.Text = "自動で止める（スヌーズを使う）";
            this.CheckBoxAutoStop.UseVisualStyleBackColor = true;
            // 
            // LabelAutoStopMinutes
            // 
            this.LabelAutoStopMinutes.AutoSize = true;
            this.LabelAutoStopMinutes.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelAutoStopMinutes.Location = new System.Drawing.Point(35, 129);
            this.LabelAutoStopMinutes.Name = "LabelAutoStopMinutes";
            this.LabelAutoStopMinutes.Size = new System.Drawing.Size(80, 18);
            this.LabelAutoStopMinutes.TabIndex = 5;
            this.LabelAutoStopMinutes.Text = "止めるまでの時間（分）";
            // 
            // NumericUpDownAutoStopMinutes
            // 
            this.NumericUpDownAutoStopMinutes.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDownAutoStopMinutes.Location = new System.Drawing.Point(200, 125);
            this.NumericUpDownAutoStopMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NumericUpDownAutoStopMinutes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownAutoStopMinutes.Name = "NumericUpDownAutoStopMinutes";
            this.NumericUpDownAutoStopMinutes.Size = new System.Drawing.Size(60, 25);
            this.NumericUpDownAutoStopMinutes.TabIndex = 6;
            this.NumericUpDownAutoStopMinutes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelSnoozeInterval
            // 
            this.LabelSnoozeInterval.AutoSize = true;
            this.LabelSnoozeInterval.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelSnoozeInterval.Location = new System.Drawing.Point(35, 164);
            this.LabelSnoozeInterval.Name = "LabelSnoozeInterval";
            this.LabelSnoozeInterval.Size = new System.Drawing.Size(80, 18);
            this.LabelSnoozeInterval.TabIndex = 7;
            this.LabelSnoozeInterval.Text = "スヌーズの間隔（分）";
            // 
            // NumericUpDownSnoozeInterval
            // 
            this.NumericUpDownSnoozeInterval.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDownSnoozeInterval.Location = new System.Drawing.Point(200, 160);
            this.NumericUpDownSnoozeInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NumericUpDownSnoozeInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownSnoozeInterval.Name = "NumericUpDownSnoozeInterval";
            this.NumericUpDownSnoozeInterval.Size = new System.Drawing.Size(60, 25);
            this.NumericUpDownSnoozeInterval.TabIndex = 8;
            this.NumericUpDownSnoozeInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelSnoozeRepeat
            // 
            this.LabelSnoozeRepeat.AutoSize = true;
            this.LabelSnoozeRepeat.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelSnoozeRepeat.Location = new System.Drawing.Point(35, 199);
            this.LabelSnoozeRepeat.Name = "LabelSnoozeRepeat";
            this.LabelSnoozeRepeat.Size = new System.Drawing.Size(80, 18);
            this.LabelSnoozeRepeat.TabIndex = 9;
            this.LabelSnoozeRepeat.Text = "スヌーズの回数";
            // 
            // NumericUpDownSnoozeRepeat
            // 
            this.NumericUpDownSnoozeRepeat.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDownSnoozeRepeat.Location = new System.Drawing.Point(200, 195);
            this.NumericUpDownSnoozeRepeat.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumericUpDownSnoozeRepeat.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownSnoozeRepeat.Name = "NumericUpDownSnoozeRepeat";
            this.NumericUpDownSnoozeRepeat.Size = new System.Drawing.Size(60, 25);
            this.NumericUpDownSnoozeRepeat.TabIndex = 10;
            this.NumericUpDownSnoozeRepeat.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CheckBoxShowSaying
            // 
            this.CheckBoxShowSaying.AutoSize = true;
            this.CheckBoxShowSaying.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBoxShowSaying.Location = new System.Drawing.Point(15, 233);
            this.CheckBoxShowSaying.Name = "CheckBoxShowSaying";
            this.CheckBoxShowSaying.Size = new System.Drawing.Size(200, 22);
            this.CheckBoxShowSaying.TabIndex = 11;
            this.CheckBoxShowSaying.Text = "今日の名言を表示する";
            this.CheckBoxShowSaying.UseVisualStyleBackColor = true;
            // 
            // CheckBoxNotifyDiary
            // 
            this.CheckBoxNotifyDiary.AutoSize = true;
            this.CheckBoxNotifyDiary.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBoxNotifyDiary.Location = new System.Drawing.Point(15, 268);
            this.CheckBoxNotifyDiary.Name = "CheckBoxNotifyDiary";
            this.CheckBoxNotifyDiary.Size = new System.Drawing.Size(200, 22);
            this.CheckBoxNotifyDiary.TabIndex = 12;
            this.CheckBoxNotifyDiary.Text = "日記を書くように知らせる";
            this.CheckBoxNotifyDiary.UseVisualStyleBackColor = true;
            // 
            // LabelNotifyDiaryTime
            // 
            this.LabelNotifyDiaryTime.AutoSize = true;
            this.LabelNotifyDiaryTime.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelNotifyDiaryTime.Location = new System.Drawing.Point(35, 304);
            this.LabelNotifyDiaryTime.Name = "LabelNotifyDiaryTime";
            this.LabelNotifyDiaryTime.Size = new System.Drawing.Size(80, 18);
            this.LabelNotifyDiaryTime.TabIndex = 13;
            this.LabelNotifyDiaryTime.Text = "知らせる時刻";
            // 
            // NumericUpDownNotifyDiaryHour
            // 
            this.NumericUpDownNotifyDiaryHour.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDownNotifyDiaryHour.Location = new System.Drawing.Point(130, 300);
            this.NumericUpDownNotifyDiaryHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NumericUpDownNotifyDiaryHour.Name = "NumericUpDownNotifyDiaryHour";
            this.NumericUpDownNotifyDiaryHour.Size = new System.Drawing.Size(60, 25);
            this.NumericUpDownNotifyDiaryHour.TabIndex = 14;
            // 
            // LabelNotifyDiaryHour
            // 
            this.LabelNotifyDiaryHour.AutoSize = true;
            this.LabelNotifyDiaryHour.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelNotifyDiaryHour.Location = new System.Drawing.Point(195, 304);
            this.LabelNotifyDiaryHour.Name = "LabelNotifyDiaryHour";
            this.LabelNotifyDiaryHour.Size = new System.Drawing.Size(80, 18);
            this.LabelNotifyDiaryHour.TabIndex = 15;
            this.LabelNotifyDiaryHour.Text = "時";
            // 
            // NumericUpDownNotifyDiaryMinutes
            // 
            this.NumericUpDownNotifyDiaryMinutes.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDownNotifyDiaryMinutes.Location = new System.Drawing.Point(220, 300);
            this.NumericUpDownNotifyDiaryMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NumericUpDownNotifyDiaryMinutes.Name = "NumericUpDownNotifyDiaryMinutes";
            this.NumericUpDownNotifyDiaryMinutes.Size = new System.Drawing.Size(60, 25);
            this.NumericUpDownNotifyDiaryMinutes.TabIndex = 16;
            // 
            // LabelNotifyDiaryMinutes
            // 
            this.LabelNotifyDiaryMinutes.AutoSize = true;
            this.LabelNotifyDiaryMinutes.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelNotifyDiaryMinutes.Location = new System.Drawing.Point(285, 304);
            this.LabelNotifyDiaryMinutes.Name = "LabelNotifyDiaryMinutes";
            this.LabelNotifyDiaryMinutes.Size = new System.Drawing.Size(80, 18);
            this.LabelNotifyDiaryMinutes.TabIndex = 17;
            this.LabelNotifyDiaryMinutes.Text = "分";
            // 
            // CheckBoxNewVersionNotifyOff
            // 
            this.CheckBoxNewVersionNotifyOff.AutoSize = true;
            this.CheckBoxNewVersionNotifyOff.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBoxNewVersionNotifyOff.Location = new System.Drawing.Point(15, 338);
            this.CheckBoxNewVersionNotifyOff.Name = "CheckBoxNewVersionNotifyOff";
            this.CheckBoxNewVersionNotifyOff.Size = new System.Drawing.Size(200, 22);
            this.CheckBoxNewVersionNotifyOff.TabIndex = 18;
            this.CheckBoxNewVersionNotifyOff.Text = "新しいバージョンを通知しない";
            this.CheckBoxNewVersionNotifyOff.UseVisualStyleBackColor = true;
            // 
            // Button保存
            // 
            this.Button保存.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button保存.Location = new System.Drawing.Point(15, 380);
            this.Button保存.Name = "Button保存";
            this.Button保存.Size = new System.Drawing.Size(130, 40);
            this.Button保存.TabIndex = 19;
            this.Button保存.Text = "保存";
            this.Button保存.UseVisualStyleBackColor = true;
            this.Button保存.Click += new System.EventHandler(this.Button保存_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonCancel.Location = new System.Drawing.Point(215, 380);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(130, 40);
            this.ButtonCancel.TabIndex = 20;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 437);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.Button保存);
            this.Controls.Add(this.CheckBoxNewVersionNotifyOff);
            this.Controls.Add(this.LabelNotifyDiaryMinutes);
            this.Controls.Add(this.NumericUpDownNotifyDiaryMinutes);
            this.Controls.Add(this.LabelNotifyDiaryHour);
            this.Controls.Add(this.NumericUpDownNotifyDiaryHour);
            this.Controls.Add(this.LabelNotifyDiaryTime);
            this.Controls.Add(this.CheckBoxNotifyDiary);
            this.Controls.Add(this.CheckBoxShowSaying);
            this.Controls.Add(this.NumericUpDownSnoozeRepeat);
            this.Controls.Add(this.LabelSnoozeRepeat);
            this.Controls.Add(this.NumericUpDownSnoozeInterval);
            this.Controls.Add(this.LabelSnoozeInterval);
            this.Controls.Add(this.NumericUpDownAutoStopMinutes);
            this.Controls.Add(this.LabelAutoStopMinutes);
            this.Controls.Add(this.CheckBoxAutoStop);
            this.Controls.Add(this.CheckBoxFadeInOut);
            this.Controls.Add(this.NumericUpDownVolume);
            this.Controls.Add(this.LabelVolume);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownAutoStopMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSnoozeInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSnoozeRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownNotifyDiaryHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownNotifyDiaryMinutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelVolume;
        private System.Windows.Forms.NumericUpDown NumericUpDownVolume;
        private System.Windows.Forms.CheckBox CheckBoxFadeInOut;
        private System.Windows.Forms.CheckBox CheckBoxAutoStop;
        private System.Windows.Forms.Label LabelAutoStopMinutes;
        private System.Windows.Forms.NumericUpDown NumericUpDownAutoStopMinutes;
        private System.Windows.Forms.Label LabelSnoozeInterval;
        private System.Windows.Forms.NumericUpDown NumericUpDownSnoozeInterval;
        private System.Windows.Forms.Label LabelSnoozeRepeat;
        private System.Windows.Forms.NumericUpDown NumericUpDownSnoozeRepeat;
        private System.Windows.Forms.CheckBox CheckBoxShowSaying;
        private System.Windows.Forms.CheckBox CheckBoxNotifyDiary;
        private System.Windows.Forms.Label LabelNotifyDiaryTime;
        private System.Windows.Forms.NumericUpDown NumericUpDownNotifyDiaryHour;
        private System.Windows.Forms.Label LabelNotifyDiaryHour;
        private System.Windows.Forms.NumericUpDown NumericUpDownNotifyDiaryMinutes;
        private System.Windows.Forms.Label LabelNotifyDiaryMinutes;
        private System.Windows.Forms.CheckBox CheckBoxNewVersionNotifyOff;
        private System.Windows.Forms.Button Button保存;
        private System.Windows.Forms.Button ButtonCancel;
    }
}
