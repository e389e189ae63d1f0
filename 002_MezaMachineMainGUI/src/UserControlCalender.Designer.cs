namespace MezaMachineMain.GUI
{
    partial class UserControlCalender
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCalender));
            this.PictureBoxDay = new System.Windows.Forms.PictureBox();
            this.PictureBoxDiary = new System.Windows.Forms.PictureBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PictureBoxRepeat = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDiary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxRepeat)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBoxDay
            // 
            this.PictureBoxDay.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxDay.Image")));
            this.PictureBoxDay.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxDay.Name = "PictureBoxDay";
            this.PictureBoxDay.Size = new System.Drawing.Size(33, 32);
            this.PictureBoxDay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBoxDay.TabIndex = 0;
            this.PictureBoxDay.TabStop = false;
            this.PictureBoxDay.Click += new System.EventHandler(this.PictureBoxDay_Click);
            // 
            // PictureBoxDiary
            // 
            this.PictureBoxDiary.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxDiary.Image")));
            this.PictureBoxDiary.Location = new System.Drawing.Point(39, 1);
            this.PictureBoxDiary.Name = "PictureBoxDiary";
            this.PictureBoxDiary.Size = new System.Drawing.Size(30, 30);
            this.PictureBoxDiary.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxDiary.TabIndex = 1;
            this.PictureBoxDiary.TabStop = false;
            this.PictureBoxDiary.Click += new System.EventHandler(this.PictureBoxDiary_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label1.Location = new System.Drawing.Point(-2, 32);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(140, 18);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "あああああああああああ";
            this.Label1.Click += new System.EventHandler(this.Label1_Click);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label2.Location = new System.Drawing.Point(-2, 48);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(140, 18);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "あああああああああああ";
            this.Label2.Click += new System.EventHandler(this.Label2_Click);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label3.Location = new System.Drawing.Point(-2, 64);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(140, 18);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "あああああああああああ";
            this.Label3.Click += new System.EventHandler(this.Label3_Click);
            // 
            // ToolTip1
            // 
            this.ToolTip1.AutoPopDelay = 100000;
            this.ToolTip1.InitialDelay = 500;
            this.ToolTip1.ReshowDelay = 100;
            this.ToolTip1.ShowAlways = true;
            // 
            // PictureBoxRepeat
            // 
            this.PictureBoxRepeat.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxRepeat.Image")));
            this.PictureBoxRepeat.Location = new System.Drawing.Point(75, 0);
            this.PictureBoxRepeat.Name = "PictureBoxRepeat";
            this.PictureBoxRepeat.Size = new System.Drawing.Size(30, 30);
            this.PictureBoxRepeat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxRepeat.TabIndex = 5;
            this.PictureBoxRepeat.TabStop = false;
            this.ToolTip1.SetToolTip(this.PictureBoxRepeat, "繰り返しアラーム登録済み");
            this.PictureBoxRepeat.Visible = false;
            this.PictureBoxRepeat.Click += new System.EventHandler(this.PictureBoxRepeat_Click);
            // 
            // UserControlCalender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PictureBoxRepeat);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.PictureBoxDiary);
            this.Controls.Add(this.PictureBoxDay);
            this.Name = "UserControlCalender";
            this.Size = new System.Drawing.Size(125, 100);
            this.Load += new System.EventHandler(this.UserControlCalender_Load);
            this.Click += new System.EventHandler(this.UserControlCalender_Click);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDiary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxRepeat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.PictureBox PictureBoxDay;
        public System.Windows.Forms.PictureBox PictureBoxDiary;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label3;
        private System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.PictureBox PictureBoxRepeat;
    }
}
