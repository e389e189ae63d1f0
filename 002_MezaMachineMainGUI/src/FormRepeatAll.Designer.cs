namespace MezaMachineMain.GUI
{
    partial class FormRepeatAll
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
            this.LabelTitle = new System.Windows.Forms.Label();
            this.ListBoxAlarm = new System.Windows.Forms.ListBox();
            this.ButtonNew = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelTitle.Location = new System.Drawing.Point(12, 12);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(201, 24);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "曜日の繰り返しアラーム";
            // 
            // ListBoxAlarm
            // 
            this.ListBoxAlarm.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ListBoxAlarm.FormattingEnabled = true;
            this.ListBoxAlarm.ItemHeight = 18;
            this.ListBoxAlarm.Location = new System.Drawing.Point(15, 45);
            this.ListBoxAlarm.Name = "ListBoxAlarm";
            this.ListBoxAlarm.Size = new System.Drawing.Size(457, 238);
            this.ListBoxAlarm.TabIndex = 1;
            this.ListBoxAlarm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ListBoxAlarm_MouseClick);
            // 
            // ButtonNew
            // 
            this.ButtonNew.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonNew.Location = new System.Drawing.Point(15, 295);
            this.ButtonNew.Name = "ButtonNew";
            this.ButtonNew.Size = new System.Drawing.Size(130, 35);
            this.ButtonNew.TabIndex = 2;
            this.ButtonNew.Text = "新規登録";
            this.ButtonNew.UseVisualStyleBackColor = true;
            this.ButtonNew.Click += new System.EventHandler(this.ButtonNew_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonClose.Location = new System.Drawing.Point(342, 295);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(130, 35);
            this.ButtonClose.TabIndex = 3;
            this.ButtonClose.Text = "閉じる";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // FormRepeatAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 342);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ButtonNew);
            this.Controls.Add(this.ListBoxAlarm);
            this.Controls.Add(this.LabelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRepeatAll";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "繰り返しアラーム一覧";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRepeatAll_FormClosing);
            this.Load += new System.EventHandler(this.FormRepeatAll_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.ListBox ListBoxAlarm;
        private System.Windows.Forms.Button ButtonNew;
        private System.Windows.Forms.Button ButtonClose;
    }
}
