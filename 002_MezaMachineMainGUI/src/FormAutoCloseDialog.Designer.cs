namespace MezaMachineMain.GUI
{
    partial class FormAutoCloseDialog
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
            this.components = new System.ComponentModel.Container();
            this.TimerClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // TimerClose
            // 
            this.TimerClose.Tick += new System.EventHandler(this.TimerClose_Tick);
            // 
            // FormAutoCloseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 61);
            this.Name = "FormAutoCloseDialog";
            this.ShowInTaskbar = false;
            this.Text = "FormAutoCloseDialog";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer TimerClose;
    }
}
