namespace MezaMachineMain.GUI
{
	partial class FormShowAlerm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShowAlerm));
			this.TimerTime = new System.Windows.Forms.Timer(this.components);
			this.TimerShowDiary = new System.Windows.Forms.Timer(this.components);
			this.PanelDiary = new System.Windows.Forms.Panel();
			this.TextBoxDiary = new System.Windows.Forms.TextBox();
			this.PictureBoxImage = new System.Windows.Forms.PictureBox();
			this.LabelDiaryDate = new System.Windows.Forms.Label();
			this.ButtonPlay = new System.Windows.Forms.Button();
			this.Label現在時刻 = new System.Windows.Forms.Label();
			this.Label件名 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.userControlSound1 = new UserControlSound();
			this.PanelDiary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// TimerTime
			// 
			this.TimerTime.Enabled = true;
			this.TimerTime.Interval = 200;
			this.TimerTime.Tick += new System.EventHandler(this.TimerTime_Tick);
			// 
			// TimerShowDiary
			// 
			this.TimerShowDiary.Tick += new System.EventHandler(this.TimerShowDiary_Tick);
			// 
			// PanelDiary
			// 
			this.PanelDiary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PanelDiary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.PanelDiary.Controls.Add(this.TextBoxDiary);
			this.PanelDiary.Controls.Add(this.PictureBoxImage);
			this.PanelDiary.Controls.Add(this.LabelDiaryDate);
			this.PanelDiary.Location = new System.Drawing.Point(168, 109);
			this.PanelDiary.Name = "PanelDiary";
			this.PanelDiary.Size = new System.Drawing.Size(604, 256);
			this.PanelDiary.TabIndex = 4;
			this.PanelDiary.Visible = false;
			// 
			// TextBoxDiary
			// 
			this.TextBoxDiary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBoxDiary.BackColor = System.Drawing.Color.White;
			this.TextBoxDiary.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TextBoxDiary.Location = new System.Drawing.Point(7, 34);
			this.TextBoxDiary.Multiline = true;
			this.TextBoxDiary.Name = "TextBoxDiary";
			this.TextBoxDiary.ReadOnly = true;
			this.TextBoxDiary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TextBoxDiary.Size = new System.Drawing.Size(434, 208);
			this.TextBoxDiary.TabIndex = 2;
			// 
			// PictureBoxImage
			// 
			this.PictureBoxImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PictureBoxImage.Location = new System.Drawing.Point(447, 34);
			this.PictureBoxImage.Name = "PictureBoxImage";
			this.PictureBoxImage.Size = new System.Drawing.Size(150, 150);
			this.PictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBoxImage.TabIndex = 1;
			this.PictureBoxImage.TabStop = false;
			// 
			// LabelDiaryDate
			// 
			this.LabelDiaryDate.AutoSize = true;
			this.LabelDiaryDate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LabelDiaryDate.Location = new System.Drawing.Point(3, 7);
			this.LabelDiaryDate.Name = "LabelDiaryDate";
			this.LabelDiaryDate.Size = new System.Drawing.Size(186, 24);
			this.LabelDiaryDate.TabIndex = 0;
			this.LabelDiaryDate.Text = "2022年12月31日の日記";
			// 
			// ButtonPlay
			// 
			this.ButtonPlay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPlay.BackgroundImage")));
			this.ButtonPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ButtonPlay.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ButtonPlay.Location = new System.Drawing.Point(9, 164);
			this.ButtonPlay.Name = "ButtonPlay";
			this.ButtonPlay.Size = new System.Drawing.Size(155, 50);
			this.ButtonPlay.TabIndex = 2;
			this.ButtonPlay.UseVisualStyleBackColor = true;
			this.ButtonPlay.Click += new System.EventHandler(this.ButtonStop_Click);
			// 
			// Label現在時刻
			// 
			this.Label現在時刻.AutoSize = true;
			this.Label現在時刻.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label現在時刻.Location = new System.Drawing.Point(167, 12);
			this.Label現在時刻.Name = "Label現在時刻";
			this.Label現在時刻.Size = new System.Drawing.Size(74, 20);
			this.Label現在時刻.TabIndex = 0;
			this.Label現在時刻.Text = "現在時刻：";
			// 
			// Label件名
			// 
			this.Label件名.Font = new System.Drawing.Font("メイリオ", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Label件名.Location = new System.Drawing.Point(167, 43);
			this.Label件名.Name = "Label件名";
			this.Label件名.Size = new System.Drawing.Size(601, 57);
			this.Label件名.TabIndex = 1;
			this.Label件名.Text = "（ここに設定した件名が表示されます）";
			this.Label件名.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(150, 150);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// userControlSound1
			// 
			this.userControlSound1.Enabled = false;
			this.userControlSound1.Location = new System.Drawing.Point(12, 215);
			this.userControlSound1.Name = "userControlSound1";
			this.userControlSound1.Size = new System.Drawing.Size(150, 150);
			this.userControlSound1.TabIndex = 3;
			this.userControlSound1.Visible = false;
			// 
			// FormShowAlerm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 381);
			this.Controls.Add(this.PanelDiary);
			this.Controls.Add(this.ButtonPlay);
			this.Controls.Add(this.userControlSound1);
			this.Controls.Add(this.Label現在時刻);
			this.Controls.Add(this.Label件名);
			this.Controls.Add(this.pictureBox1);
			this.MinimumSize = new System.Drawing.Size(800, 420);
			this.Name = "FormShowAlerm";
			this.Text = "アラーム時間になりました！";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAlerm_FormClosing);
			this.Load += new System.EventHandler(this.FormAlerm_Load);
			this.PanelDiary.ResumeLayout(false);
			this.PanelDiary.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label Label件名;
		private System.Windows.Forms.Label Label現在時刻;
		private System.Windows.Forms.Timer TimerTime;
		public UserControlSound userControlSound1;
		private System.Windows.Forms.Button ButtonPlay;
		private System.Windows.Forms.Panel PanelDiary;
		private System.Windows.Forms.Label LabelDiaryDate;
		private System.Windows.Forms.PictureBox PictureBoxImage;
		private System.Windows.Forms.TextBox TextBoxDiary;
		private System.Windows.Forms.Timer TimerShowDiary;
	}
}
