namespace MezaMachineMain.GUI
{
    partial class FormDiary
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
            this.LabelDate = new System.Windows.Forms.Label();
            this.TextBox日記 = new System.Windows.Forms.TextBox();
            this.PictureBox写真 = new System.Windows.Forms.PictureBox();
            this.Button写真選択 = new System.Windows.Forms.Button();
            this.Button保存 = new System.Windows.Forms.Button();
            this.Button削除 = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox写真)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelDate
            // 
            this.LabelDate.AutoSize = true;
            this.LabelDate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelDate.Location = new System.Drawing.Point(12, 12);
            this.LabelDate.Name = "LabelDate";
            this.LabelDate.Size = new System.Drawing.Size(200, 24);
            this.LabelDate.TabIndex = 0;
            this.LabelDate.Text = "yyyy年MM月dd日の日記";
            // 
            // TextBox日記
            // 
            this.TextBox日記.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TextBox日記.ImeMode = System.Windows.Forms.ImeMode.On;
            this.TextBox日記.Location = new System.Drawing.Point(15, 45);
            this.TextBox日記.Multiline = true;
            this.TextBox日記.Name = "TextBox日記";
            this.TextBox日記.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox日記.Size = new System.Drawing.Size(360, 240);
            this.TextBox日記.TabIndex = 1;
            // 
            // PictureBox写真
            // 
            this.PictureBox写真.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox写真.Location = new System.Drawing.Point(390, 45);
            this.PictureBox写真.Name = "PictureBox写真";
            this.PictureBox写真.Size = new System.Drawing.Size(200, 200);
            this.PictureBox写真.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox写真.TabIndex = 2;
            this.PictureBox写真.TabStop = false;
            // 
            // Button写真選択
            // 
            this.Button写真選択.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button写真選択.Location = new System.Drawing.Point(390, 250);
            this.Button写真選択.Name = "Button写真選択";
            this.Button写真選択.Size = new System.Drawing.Size(200, 35);
            this.Button写真選択.TabIndex = 3;
            this.Button写真選択.Text = "写真を選ぶ";
            this.Button写真選択.UseVisualStyleBackColor = true;
            this.Button写真選択.Click += new System.EventHandler(this.Button写真選択_Click);
            // 
            // Button保存
            // 
            this.Button保存.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button保存.Location = new System.Drawing.Point(15, 300);
            this.Button保存.Name = "Button保存";
            this.Button保存.Size = new System.Drawing.Size(130, 40);
            this.Button保存.TabIndex = 4;
            this.Button保存.Text = "保存";
            this.Button保存.UseVisualStyleBackColor = true;
            this.Button保存.Click += new System.EventHandler(this.Button保存_Click);
            // 
            // Button削除
            // 
            this.Button削除.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button削除.Location = new System.Drawing.Point(160, 300);
            this.Button削除.Name = "Button削除";
            this.Button削除.Size = new System.Drawing.Size(130, 40);
            this.Button削除.TabIndex = 5;
            this.Button削除.Text = "削除";
            this.Button削除.UseVisualStyleBackColor = true;
            this.Button削除.Visible = false;
            this.Button削除.Click += new System.EventHandler(this.Button削除_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonCancel.Location = new System.Drawing.Point(460, 300);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(130, 40);
            this.ButtonCancel.TabIndex = 6;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // FormDiary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 352);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.Button削除);
            this.Controls.Add(this.Button保存);
            this.Controls.Add(this.Button写真選択);
            this.Controls.Add(this.PictureBox写真);
            this.Controls.Add(this.TextBox日記);
            this.Controls.Add(this.LabelDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDiary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日記";
            this.Load += new System.EventHandler(this.FormDiary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox写真)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelDate;
        private System.Windows.Forms.TextBox TextBox日記;
        private System.Windows.Forms.PictureBox PictureBox写真;
        private System.Windows.Forms.Button Button写真選択;
        private System.Windows.Forms.Button Button保存;
        private System.Windows.Forms.Button Button削除;
        private System.Windows.Forms.Button ButtonCancel;
    }
}
