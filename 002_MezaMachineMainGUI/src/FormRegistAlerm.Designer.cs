namespace MezaMachineMain.GUI
{
    partial class FormRegistAlerm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegistAlerm));
            this.PanelParentDate = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.PanelParentFile = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.PanelDate = new System.Windows.Forms.Panel();
            this.Label日付 = new System.Windows.Forms.Label();
            this.DateTimePicker日付 = new System.Windows.Forms.DateTimePicker();
            this.PanelRepeat = new System.Windows.Forms.Panel();
            this.Label曜日 = new System.Windows.Forms.Label();
            this.CheckBox土 = new System.Windows.Forms.CheckBox();
            this.CheckBox金 = new System.Windows.Forms.CheckBox();
            this.CheckBox日 = new System.Windows.Forms.CheckBox();
            this.CheckBox木 = new System.Windows.Forms.CheckBox();
            this.CheckBox月 = new System.Windows.Forms.CheckBox();
            this.CheckBox水 = new System.Windows.Forms.CheckBox();
            this.CheckBox火 = new System.Windows.Forms.CheckBox();
            this.ButtonPlay = new System.Windows.Forms.Button();
            this.PanelMovie = new System.Windows.Forms.Panel();
            this.CheckBox動画全画面 = new System.Windows.Forms.CheckBox();
            this.ButtonSelectMovieFile = new System.Windows.Forms.Button();
            this.TextBoxMovieFile = new System.Windows.Forms.TextBox();
            this.LabelMovie = new System.Windows.Forms.Label();
            this.PanelMusic = new System.Windows.Forms.Panel();
            this.ButtonSelectMusicFile = new System.Windows.Forms.Button();
            this.TextBoxMusicFile = new System.Windows.Forms.TextBox();
            this.LabelMusic = new System.Windows.Forms.Label();
            this.ButtonDelete = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.PanelAlerm = new System.Windows.Forms.Panel();
            this.ComboBoxアラーム音選択 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NumericUpDown分 = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDown時 = new System.Windows.Forms.NumericUpDown();
            this.Label分 = new System.Windows.Forms.Label();
            this.Label時刻 = new System.Windows.Forms.Label();
            this.Button設定 = new System.Windows.Forms.Button();
            this.Label時 = new System.Windows.Forms.Label();
            this.ComboBox目覚まし選択 = new System.Windows.Forms.ComboBox();
            this.Label目覚まし選択 = new System.Windows.Forms.Label();
            this.CheckBoxスヌーズ = new System.Windows.Forms.CheckBox();
            this.Labelスヌーズ = new System.Windows.Forms.Label();
            this.Label件名 = new System.Windows.Forms.Label();
            this.TextBox件名 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.PictureBoxSnooze = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.PanelParentDate.SuspendLayout();
            this.PanelParentFile.SuspendLayout();
            this.PanelDate.SuspendLayout();
            this.PanelRepeat.SuspendLayout();
            this.PanelMovie.SuspendLayout();
            this.PanelMusic.SuspendLayout();
            this.PanelAlerm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown分)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown時)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSnooze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelParentDate
            // 
            this.PanelParentDate.Controls.Add(this.label3);
            this.PanelParentDate.Location = new System.Drawing.Point(15, 64);
            this.PanelParentDate.Name = "PanelParentDate";
            this.PanelParentDate.Size = new System.Drawing.Size(406, 30);
            this.PanelParentDate.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "（ここに日付指定系のパネルを表示する）";
            this.label3.Visible = false;
            // 
            // PanelParentFile
            // 
            this.PanelParentFile.Controls.Add(this.label1);
            this.PanelParentFile.Location = new System.Drawing.Point(15, 200);
            this.PanelParentFile.Name = "PanelParentFile";
            this.PanelParentFile.Size = new System.Drawing.Size(530, 30);
            this.PanelParentFile.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "（ここにファイル指定系のパネルを表示する）";
            this.label1.Visible = false;
            // 
            // PanelDate
            // 
            this.PanelDate.Controls.Add(this.Label日付);
            this.PanelDate.Controls.Add(this.DateTimePicker日付);
            this.PanelDate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PanelDate.Location = new System.Drawing.Point(563, 38);
            this.PanelDate.Name = "PanelDate";
            this.PanelDate.Size = new System.Drawing.Size(406, 30);
            this.PanelDate.TabIndex = 19;
            this.PanelDate.Visible = false;
            // 
            // Label日付
            // 
            this.Label日付.AutoSize = true;
            this.Label日付.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label日付.Location = new System.Drawing.Point(4, 5);
            this.Label日付.Name = "Label日付";
            this.Label日付.Size = new System.Drawing.Size(32, 18);
            this.Label日付.TabIndex = 0;
            this.Label日付.Text = "日付";
            // 
            // DateTimePicker日付
            // 
            this.DateTimePicker日付.CustomFormat = "yyyy/MM/dd ddd";
            this.DateTimePicker日付.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DateTimePicker日付.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePicker日付.Location = new System.Drawing.Point(98, 2);
            this.DateTimePicker日付.Name = "DateTimePicker日付";
            this.DateTimePicker日付.Size = new System.Drawing.Size(169, 25);
            this.DateTimePicker日付.TabIndex = 1;
            // 
            // PanelRepeat
            // 
            this.PanelRepeat.Controls.Add(this.Label曜日);
            this.PanelRepeat.Controls.Add(this.CheckBox土);
            this.PanelRepeat.Controls.Add(this.CheckBox金);
            this.PanelRepeat.Controls.Add(this.CheckBox日);
            this.PanelRepeat.Controls.Add(this.CheckBox木);
            this.PanelRepeat.Controls.Add(this.CheckBox月);
            this.PanelRepeat.Controls.Add(this.CheckBox水);
            this.PanelRepeat.Controls.Add(this.CheckBox火);
            this.PanelRepeat.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PanelRepeat.Location = new System.Drawing.Point(563, 71);
            this.PanelRepeat.Name = "PanelRepeat";
            this.PanelRepeat.Size = new System.Drawing.Size(406, 30);
            this.PanelRepeat.TabIndex = 20;
            this.PanelRepeat.Visible = false;
            // 
            // Label曜日
            // 
            this.Label曜日.AutoSize = true;
            this.Label曜日.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label曜日.Location = new System.Drawing.Point(4, 3);
            this.Label曜日.Name = "Label曜日";
            this.Label曜日.Size = new System.Drawing.Size(32, 18);
            this.Label曜日.TabIndex = 0;
            this.Label曜日.Text = "曜日";
            // 
            // CheckBox土
            // 
            this.CheckBox土.AutoSize = true;
            this.CheckBox土.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBox土.Location = new System.Drawing.Point(350, 2);
            this.CheckBox土.Name = "CheckBox土";
            this.CheckBox土.Size = new System.Drawing.Size(39, 22);
            this.CheckBox土.TabIndex = 7;
            this.CheckBox土.Text = "土";
            this.CheckBox土.UseVisualStyleBackColor = true;
            // 
            // CheckBox金
            // 
            this.CheckBox金.AutoSize = true;
            this.CheckBox金.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBox金.Location = new System.Drawing.Point(308, 2);
            this.CheckBox金.Name = "CheckBox金";
            this.CheckBox金.Size = new System.Drawing.Size(39, 22);
            this.CheckBox金.TabIndex = 6;
            this.CheckBox金.Text = "金";
            this.CheckBox金.UseVisualStyleBackColor = true;
            // 
            // CheckBox日
            // 
            this.CheckBox日.AutoSize = true;
            this.CheckBox日.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBox日.Location = new System.Drawing.Point(98, 2);
            this.CheckBox日.Name = "CheckBox日";
            this.CheckBox日.Size = new System.Drawing.Size(39, 22);
            this.CheckBox日.TabIndex = 1;
            this.CheckBox日.Text = "日";
            this.CheckBox日.UseVisualStyleBackColor = true;
            // 
            // CheckBox木
            // 
            this.CheckBox木.AutoSize = true;
            this.CheckBox木.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBox木.Location = new System.Drawing.Point(266, 2);
            this.CheckBox木.Name = "CheckBox木";
            this.CheckBox木.Size = new System.Drawing.Size(39, 22);
            this.CheckBox木.TabIndex = 5;
            this.CheckBox木.Text = "木";
            this.CheckBox木.UseVisualStyleBackColor = true;
            // 
            // CheckBox月
            // 
            this.CheckBox月.AutoSize = true;
            this.CheckBox月.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBox月.Location = new System.Drawing.Point(140, 2);
            this.CheckBox月.Name = "CheckBox月";
            this.CheckBox月.Size = new System.Drawing.Size(39, 22);
            this.CheckBox月.TabIndex = 2;
            this.CheckBox月.Text = "月";
            this.CheckBox月.UseVisualStyleBackColor = true;
            // 
            // CheckBox水
            // 
            this.CheckBox水.AutoSize = true;
            this.CheckBox水.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBox水.Location = new System.Drawing.Point(224, 2);
            this.CheckBox水.Name = "CheckBox水";
            this.CheckBox水.Size = new System.Drawing.Size(39, 22);
            this.CheckBox水.TabIndex = 4;
            this.CheckBox水.Text = "水";
            this.CheckBox水.UseVisualStyleBackColor = true;
            // 
            // CheckBox火
            // 
            this.CheckBox火.AutoSize = true;
            this.CheckBox火.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBox火.Location = new System.Drawing.Point(182, 2);
            this.CheckBox火.Name = "CheckBox火";
            this.CheckBox火.Size = new System.Drawing.Size(39, 22);
            this.CheckBox火.TabIndex = 3;
            this.CheckBox火.Text = "火";
            this.CheckBox火.UseVisualStyleBackColor = true;
            // 
            // ButtonPlay
            // 
            this.ButtonPlay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPlay.BackgroundImage")));
            this.ButtonPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonPlay.Font = new System.Drawing.Font("メイリオ", 9F);
            this.ButtonPlay.Location = new System.Drawing.Point(426, 153);
            this.ButtonPlay.Name = "ButtonPlay";
            this.ButtonPlay.Size = new System.Drawing.Size(80, 32);
            this.ButtonPlay.TabIndex = 10;
            this.ButtonPlay.UseVisualStyleBackColor = true;
            this.ButtonPlay.Click += new System.EventHandler(this.ButtonPlay_Click);
            // 
            // PanelMovie
            // 
            this.PanelMovie.Controls.Add(this.CheckBox動画全画面);
            this.PanelMovie.Controls.Add(this.ButtonSelectMovieFile);
            this.PanelMovie.Controls.Add(this.TextBoxMovieFile);
            this.PanelMovie.Controls.Add(this.LabelMovie);
            this.PanelMovie.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PanelMovie.Location = new System.Drawing.Point(563, 223);
            this.PanelMovie.Name = "PanelMovie";
            this.PanelMovie.Size = new System.Drawing.Size(520, 30);
            this.PanelMovie.TabIndex = 23;
            this.PanelMovie.Visible = false;
            // 
            // CheckBox動画全画面
            // 
            this.CheckBox動画全画面.AutoSize = true;
            this.CheckBox動画全画面.Location = new System.Drawing.Point(409, 2);
            this.CheckBox動画全画面.Name = "CheckBox動画全画面";
            this.CheckBox動画全画面.Size = new System.Drawing.Size(111, 22);
            this.CheckBox動画全画面.TabIndex = 12;
            this.CheckBox動画全画面.Text = "全画面表示する";
            this.CheckBox動画全画面.UseVisualStyleBackColor = true;
            // 
            // ButtonSelectMovieFile
            // 
            this.ButtonSelectMovieFile.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonSelectMovieFile.Location = new System.Drawing.Point(372, 1);
            this.ButtonSelectMovieFile.Name = "ButtonSelectMovieFile";
            this.ButtonSelectMovieFile.Size = new System.Drawing.Size(32, 27);
            this.ButtonSelectMovieFile.TabIndex = 2;
            this.ButtonSelectMovieFile.Text = "...";
            this.ButtonSelectMovieFile.UseVisualStyleBackColor = true;
            this.ButtonSelectMovieFile.Click += new System.EventHandler(this.ButtonSelectMovieFile_Click);
            // 
            // TextBoxMovieFile
            // 
            this.TextBoxMovieFile.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBoxMovieFile.Location = new System.Drawing.Point(98, 2);
            this.TextBoxMovieFile.MaxLength = 300;
            this.TextBoxMovieFile.Name = "TextBoxMovieFile";
            this.TextBoxMovieFile.Size = new System.Drawing.Size(270, 25);
            this.TextBoxMovieFile.TabIndex = 1;
            // 
            // LabelMovie
            // 
            this.LabelMovie.AutoSize = true;
            this.LabelMovie.Location = new System.Drawing.Point(3, 3);
            this.LabelMovie.Name = "LabelMovie";
            this.LabelMovie.Size = new System.Drawing.Size(80, 18);
            this.LabelMovie.TabIndex = 0;
            this.LabelMovie.Text = "再生ファイル";
            // 
            // PanelMusic
            // 
            this.PanelMusic.Controls.Add(this.ButtonSelectMusicFile);
            this.PanelMusic.Controls.Add(this.TextBoxMusicFile);
            this.PanelMusic.Controls.Add(this.LabelMusic);
            this.PanelMusic.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PanelMusic.Location = new System.Drawing.Point(563, 188);
            this.PanelMusic.Name = "PanelMusic";
            this.PanelMusic.Size = new System.Drawing.Size(406, 30);
            this.PanelMusic.TabIndex = 22;
            this.PanelMusic.Visible = false;
            // 
            // ButtonSelectMusicFile
            // 
            this.ButtonSelectMusicFile.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonSelectMusicFile.Location = new System.Drawing.Point(372, 1);
            this.ButtonSelectMusicFile.Name = "ButtonSelectMusicFile";
            this.ButtonSelectMusicFile.Size = new System.Drawing.Size(32, 27);
            this.ButtonSelectMusicFile.TabIndex = 2;
            this.ButtonSelectMusicFile.Text = "...";
            this.ButtonSelectMusicFile.UseVisualStyleBackColor = true;
            this.ButtonSelectMusicFile.Click += new System.EventHandler(this.ButtonSelectMusicFile_Click);
            // 
            // TextBoxMusicFile
            // 
            this.TextBoxMusicFile.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBoxMusicFile.Location = new System.Drawing.Point(98, 2);
            this.TextBoxMusicFile.MaxLength = 300;
            this.TextBoxMusicFile.Name = "TextBoxMusicFile";
            this.TextBoxMusicFile.Size = new System.Drawing.Size(270, 25);
            this.TextBoxMusicFile.TabIndex = 1;
            // 
            // LabelMusic
            // 
            this.LabelMusic.AutoSize = true;
            this.LabelMusic.Location = new System.Drawing.Point(3, 3);
            this.LabelMusic.Name = "LabelMusic";
            this.LabelMusic.Size = new System.Drawing.Size(80, 18);
            this.LabelMusic.TabIndex = 0;
            this.LabelMusic.Text = "再生ファイル";
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonDelete.BackgroundImage")));
            this.ButtonDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonDelete.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonDelete.Location = new System.Drawing.Point(215, 292);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(130, 45);
            this.ButtonDelete.TabIndex = 16;
            this.ButtonDelete.UseVisualStyleBackColor = true;
            this.ButtonDelete.Visible = false;
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonCancel.BackgroundImage")));
            this.ButtonCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonCancel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonCancel.Location = new System.Drawing.Point(349, 292);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(130, 45);
            this.ButtonCancel.TabIndex = 17;
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // PanelAlerm
            // 
            this.PanelAlerm.Controls.Add(this.ComboBoxアラーム音選択);
            this.PanelAlerm.Controls.Add(this.label2);
            this.PanelAlerm.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PanelAlerm.Location = new System.Drawing.Point(563, 152);
            this.PanelAlerm.Name = "PanelAlerm";
            this.PanelAlerm.Size = new System.Drawing.Size(406, 30);
            this.PanelAlerm.TabIndex = 21;
            this.PanelAlerm.Visible = false;
            // 
            // ComboBoxアラーム音選択
            // 
            this.ComboBoxアラーム音選択.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxアラーム音選択.FormattingEnabled = true;
            this.ComboBoxアラーム音選択.Items.AddRange(new object[] {
            "アラーム1",
            "アラーム2",
            "アラーム3",
            "アラーム4",
            "アラーム5"});
            this.ComboBoxアラーム音選択.Location = new System.Drawing.Point(98, 2);
            this.ComboBoxアラーム音選択.Name = "ComboBoxアラーム音選択";
            this.ComboBoxアラーム音選択.Size = new System.Drawing.Size(305, 26);
            this.ComboBoxアラーム音選択.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "アラーム音";
            // 
            // NumericUpDown分
            // 
            this.NumericUpDown分.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDown分.Location = new System.Drawing.Point(195, 111);
            this.NumericUpDown分.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NumericUpDown分.Name = "NumericUpDown分";
            this.NumericUpDown分.Size = new System.Drawing.Size(53, 25);
            this.NumericUpDown分.TabIndex = 6;
            // 
            // NumericUpDown時
            // 
            this.NumericUpDown時.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDown時.Location = new System.Drawing.Point(113, 111);
            this.NumericUpDown時.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NumericUpDown時.Name = "NumericUpDown時";
            this.NumericUpDown時.Size = new System.Drawing.Size(53, 25);
            this.NumericUpDown時.TabIndex = 4;
            this.NumericUpDown時.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // Label分
            // 
            this.Label分.AutoSize = true;
            this.Label分.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label分.Location = new System.Drawing.Point(254, 113);
            this.Label分.Name = "Label分";
            this.Label分.Size = new System.Drawing.Size(20, 18);
            this.Label分.TabIndex = 7;
            this.Label分.Text = "分";
            // 
            // Label時刻
            // 
            this.Label時刻.AutoSize = true;
            this.Label時刻.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label時刻.Location = new System.Drawing.Point(20, 113);
            this.Label時刻.Name = "Label時刻";
            this.Label時刻.Size = new System.Drawing.Size(32, 18);
            this.Label時刻.TabIndex = 3;
            this.Label時刻.Text = "時刻";
            // 
            // Button設定
            // 
            this.Button設定.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Button設定.BackgroundImage")));
            this.Button設定.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button設定.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button設定.Location = new System.Drawing.Point(80, 292);
            this.Button設定.Name = "Button設定";
            this.Button設定.Size = new System.Drawing.Size(130, 45);
            this.Button設定.TabIndex = 15;
            this.Button設定.UseVisualStyleBackColor = true;
            this.Button設定.Click += new System.EventHandler(this.Button設定_Click);
            // 
            // Label時
            // 
            this.Label時.AutoSize = true;
            this.Label時.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label時.Location = new System.Drawing.Point(172, 113);
            this.Label時.Name = "Label時";
            this.Label時.Size = new System.Drawing.Size(20, 18);
            this.Label時.TabIndex = 5;
            this.Label時.Text = "時";
            // 
            // ComboBox目覚まし選択
            // 
            this.ComboBox目覚まし選択.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox目覚まし選択.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ComboBox目覚まし選択.FormattingEnabled = true;
            this.ComboBox目覚まし選択.Items.AddRange(new object[] {
            "アラーム音を再生する",
            "ラジオを聴く（NHKラジオ第一）",
            "音楽を再生する",
            "動画を再生する",
            "通知のみ（音は再生しない）"});
            this.ComboBox目覚まし選択.Location = new System.Drawing.Point(113, 156);
            this.ComboBox目覚まし選択.Name = "ComboBox目覚まし選択";
            this.ComboBox目覚まし選択.Size = new System.Drawing.Size(305, 26);
            this.ComboBox目覚まし選択.TabIndex = 9;
            this.ComboBox目覚まし選択.SelectedIndexChanged += new System.EventHandler(this.ComboBox目覚まし選択_SelectedIndexChanged);
            // 
            // Label目覚まし選択
            // 
            this.Label目覚まし選択.AutoSize = true;
            this.Label目覚まし選択.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label目覚まし選択.Location = new System.Drawing.Point(19, 159);
            this.Label目覚まし選択.Name = "Label目覚まし選択";
            this.Label目覚まし選択.Size = new System.Drawing.Size(80, 18);
            this.Label目覚まし選択.TabIndex = 8;
            this.Label目覚まし選択.Text = "目覚まし種類";
            // 
            // CheckBoxスヌーズ
            // 
            this.CheckBoxスヌーズ.AutoSize = true;
            this.CheckBoxスヌーズ.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBoxスヌーズ.Location = new System.Drawing.Point(113, 252);
            this.CheckBoxスヌーズ.Name = "CheckBoxスヌーズ";
            this.CheckBoxスヌーズ.Size = new System.Drawing.Size(15, 14);
            this.CheckBoxスヌーズ.TabIndex = 14;
            this.CheckBoxスヌーズ.UseVisualStyleBackColor = true;
            // 
            // Labelスヌーズ
            // 
            this.Labelスヌーズ.AutoSize = true;
            this.Labelスヌーズ.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Labelスヌーズ.Location = new System.Drawing.Point(20, 249);
            this.Labelスヌーズ.Name = "Labelスヌーズ";
            this.Labelスヌーズ.Size = new System.Drawing.Size(56, 18);
            this.Labelスヌーズ.TabIndex = 13;
            this.Labelスヌーズ.Text = "スヌーズ";
            this.Labelスヌーズ.Click += new System.EventHandler(this.Labelスヌーズ_Click);
            // 
            // Label件名
            // 
            this.Label件名.AutoSize = true;
            this.Label件名.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label件名.Location = new System.Drawing.Point(20, 22);
            this.Label件名.Name = "Label件名";
            this.Label件名.Size = new System.Drawing.Size(32, 18);
            this.Label件名.TabIndex = 0;
            this.Label件名.Text = "件名";
            // 
            // TextBox件名
            // 
            this.TextBox件名.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox件名.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TextBox件名.Location = new System.Drawing.Point(113, 19);
            this.TextBox件名.MaxLength = 100;
            this.TextBox件名.Name = "TextBox件名";
            this.TextBox件名.Size = new System.Drawing.Size(305, 25);
            this.TextBox件名.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(561, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(341, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "↓こちら側のコントロールは、コンストラクタで左側の場所に移動させている";
            this.label4.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(16, 49);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(530, 8);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 63;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 99);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(530, 8);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 64;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(16, 141);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(530, 8);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 65;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(16, 186);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(530, 8);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 66;
            this.pictureBox3.TabStop = false;
            // 
            // PictureBoxSnooze
            // 
            this.PictureBoxSnooze.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxSnooze.Image")));
            this.PictureBoxSnooze.Location = new System.Drawing.Point(16, 274);
            this.PictureBoxSnooze.Name = "PictureBoxSnooze";
            this.PictureBoxSnooze.Size = new System.Drawing.Size(530, 8);
            this.PictureBoxSnooze.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBoxSnooze.TabIndex = 67;
            this.PictureBoxSnooze.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(16, 235);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(530, 8);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 68;
            this.pictureBox5.TabStop = false;
            // 
            // FormRegistAlerm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 361);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.PictureBoxSnooze);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PanelParentDate);
            this.Controls.Add(this.PanelParentFile);
            this.Controls.Add(this.PanelDate);
            this.Controls.Add(this.PanelRepeat);
            this.Controls.Add(this.ButtonPlay);
            this.Controls.Add(this.PanelMovie);
            this.Controls.Add(this.PanelMusic);
            this.Controls.Add(this.ButtonDelete);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.PanelAlerm);
            this.Controls.Add(this.NumericUpDown分);
            this.Controls.Add(this.NumericUpDown時);
            this.Controls.Add(this.Label分);
            this.Controls.Add(this.Label時刻);
            this.Controls.Add(this.Button設定);
            this.Controls.Add(this.Label時);
            this.Controls.Add(this.ComboBox目覚まし選択);
            this.Controls.Add(this.Label目覚まし選択);
            this.Controls.Add(this.CheckBoxスヌーズ);
            this.Controls.Add(this.Labelスヌーズ);
            this.Controls.Add(this.Label件名);
            this.Controls.Add(this.TextBox件名);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormRegistAlerm";
            this.Text = "アラーム登録";
            this.Load += new System.EventHandler(this.FormRegistAlerm_Load);
            this.PanelParentDate.ResumeLayout(false);
            this.PanelParentDate.PerformLayout();
            this.PanelParentFile.ResumeLayout(false);
            this.PanelParentFile.PerformLayout();
            this.PanelDate.ResumeLayout(false);
            this.PanelDate.PerformLayout();
            this.PanelRepeat.ResumeLayout(false);
            this.PanelRepeat.PerformLayout();
            this.PanelMovie.ResumeLayout(false);
            this.PanelMovie.PerformLayout();
            this.PanelMusic.ResumeLayout(false);
            this.PanelMusic.PerformLayout();
            this.PanelAlerm.ResumeLayout(false);
            this.PanelAlerm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown分)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown時)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSnooze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TextBox件名;
        private System.Windows.Forms.Label Label件名;
        private System.Windows.Forms.Label Label曜日;
        private System.Windows.Forms.CheckBox CheckBox日;
        private System.Windows.Forms.CheckBox CheckBox月;
        private System.Windows.Forms.CheckBox CheckBox火;
        private System.Windows.Forms.CheckBox CheckBox水;
        private System.Windows.Forms.CheckBox CheckBox木;
        private System.Windows.Forms.CheckBox CheckBox金;
        private System.Windows.Forms.CheckBox CheckBox土;
        private System.Windows.Forms.Label Labelスヌーズ;
        private System.Windows.Forms.CheckBox CheckBoxスヌーズ;
        private System.Windows.Forms.Label Label目覚まし選択;
        private System.Windows.Forms.ComboBox ComboBox目覚まし選択;
        private System.Windows.Forms.Label Label時;
        private System.Windows.Forms.Label Label分;
        private System.Windows.Forms.Button Button設定;
        private System.Windows.Forms.Label Label日付;
        private System.Windows.Forms.DateTimePicker DateTimePicker日付;
        private System.Windows.Forms.Label Label時刻;
        private System.Windows.Forms.NumericUpDown NumericUpDown時;
        private System.Windows.Forms.NumericUpDown NumericUpDown分;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ComboBoxアラーム音選択;
        private System.Windows.Forms.Panel PanelAlerm;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonDelete;
        private System.Windows.Forms.Panel PanelMusic;
        private System.Windows.Forms.Button ButtonSelectMusicFile;
        private System.Windows.Forms.TextBox TextBoxMusicFile;
        private System.Windows.Forms.Label LabelMusic;
        private System.Windows.Forms.Panel PanelMovie;
        private System.Windows.Forms.Button ButtonSelectMovieFile;
        private System.Windows.Forms.TextBox TextBoxMovieFile;
        private System.Windows.Forms.Label LabelMovie;
        private System.Windows.Forms.Button ButtonPlay;
        private System.Windows.Forms.Panel PanelRepeat;
        private System.Windows.Forms.Panel PanelDate;
        private System.Windows.Forms.Panel PanelParentFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PanelParentDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox CheckBox動画全画面;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox PictureBoxSnooze;
        private System.Windows.Forms.PictureBox pictureBox5;
    }
}
