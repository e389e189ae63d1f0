using MezaMachineCore;
using MezaMachineCore.DB;
using MezaMachineCore.DB.Entity;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// 日記画面（1日に1件。ALARMテーブルの日記用の行）
    /// </summary>
    public partial class FormDiary : FormBase
    {
        /// <summary>
        /// 日記の日
        /// </summary>
        private DateTime date;

        /// <summary>
        /// 登録済みの日記（無い場合はnull）
        /// </summary>
        private ALARM diary;

        /// <summary>
        /// 新しく選択された写真のパス（選択されていない場合はnull）
        /// </summary>
        private string newImagePath;

        public FormDiary(DateTime _date)
        {
            this.borderType = BORDER_TYPE.ALL_4;
            this.InitializeComponent();
            this.date = Tool.GetDateOnly(_date);
        }

        private void FormDiary_Load(object sender, EventArgs e)
        {
            try
            {
                this.LabelDate.Text = this.date.ToString("yyyy年MM月dd日の日記");

                DateTime nextDate = this.date.AddDays(1);
                using (var db = new DBTool(DBTool.CreateConnection()))
                {
                    this.diary = db.ALARM.AsNoTracking().Where(x => x.日時 >= this.date && x.日時 < nextDate && x.日記用 == true).FirstOrDefault();
                }

                // 登録済みの日記を表示
                if (this.diary != null)
                {
                    this.TextBox日記.Text = this.diary.日記内容;
                    string path = Tool.GetDiaryImagePath(this.diary);
                    if (path != "")
                    {
                        Tool.SetPictureBoxImage(this.PictureBox写真, path);
                    }
                    this.Button削除.Show();
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError("フォームロード時にエラー発生", ex);
            }
        }

        /// <summary>
        /// 写真選択ボタン
        /// </summary>
        private void Button写真選択_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new OpenFileDialog())
                {
                    dialog.Filter = "画像ファイル(*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                    dialog.Title = "写真を選択してください";
                    dialog.RestoreDirectory = true;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Tool.SetPictureBoxImage(this.PictureBox写真, dialog.FileName);
                        this.newImagePath = dialog.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError(this.Button写真選択.Text + "ボタン押下時にエラー発生", ex);
            }
        }

        /// <summary>
        /// 保存ボタン
        /// </summary>
        private void Button保存_Click(object sender, EventArgs e)
        {
            try
            {
                // 写真の拡張子（写真が無い場合は""）
                string extension = "";
                if (this.newImagePath != null)
                {
                    extension = Tool.GetExtension(this.newImagePath);
                }
                else if (this.diary != null && Tool.GetDiaryImagePath(this.diary) != "")
                {
                    extension = this.diary.日記写真拡張子;
                }

                if (this.TextBox日記.Text == "" && extension == "")
                {
                    ExtensionMethod.MsgBoxInfo("日記の内容か写真を指定してください");
                    return;
                }

                // 写真をコピー
                if (this.newImagePath != null)
                {
                    File.Copy(this.newImagePath, Tool.GetDiaryFilePath(this.date, extension), true);
                }

                using (var db = new DBTool(DBTool.CreateConnection()))
                {
                    ALARM data = null;
                    if (this.diary != null)
                    {
                        data = db.ALARM.Where(x => x.ID == this.diary.ID).FirstOrDefault();
                    }

                    // 新規登録
                    if (data == null)
                    {
                        data = new ALARM()
                        {
                            件名 = "",
                            日時 = this.date,
                            日記用 = true,
                            新規登録日時 = DateTime.Now,
                        };
                        db.ALARM.Add(data);
                    }

                    data.日記内容 = this.TextBox日記.Text;
                    data.日記写真拡張子 = extension;
                    data.最終更新日時 = DateTime.Now;

                    db.SaveChanges();
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError(this.Button保存.Text + "ボタン押下時にエラー発生", ex);
            }
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        private void Button削除_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExtensionMethod.MsgBoxQuestion("この日の日記を削除します。よろしいですか？") != DialogResult.OK)
                {
                    return;
                }

                using (var db = new DBTool(DBTool.CreateConnection()))
                {
                    ALARM data = db.ALARM.Where(x => x.ID == this.diary.ID).FirstOrDefault();
                    if (data != null)
                    {
                        db.ALARM.Remove(data);
                    }
                    db.SaveChanges();
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ExtensionMethod.MsgBoxError(this.Button削除.Text + "ボタン押下時にエラー発生", ex);
            }
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
