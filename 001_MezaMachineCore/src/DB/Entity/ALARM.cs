using System;
using MezaMachineCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace MezaMachineCore.DB.Entity
{
    /// <summary>
    /// ALARMテーブルのEntityクラス
    /// </summary>

    [Table("ALARM")]
    [Serializable]
    public class ALARM
    {
        /// <summary>
        /// ID
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// 件名
        /// </summary>
        public string 件名 { get; set; }

        /// <summary>
        /// 日時
        /// </summary>
        public DateTime 日時 { get; set; }

        /// <summary>
        /// 繰り返し
        /// </summary>
        public bool 繰り返し { get; set; }

        /// <summary>
        /// 日
        /// </summary>
        public bool 日 { get; set; }

        /// <summary>
        /// 月
        /// </summary>
        public bool 月 { get; set; }

        /// <summary>
        /// 火
        /// </summary>
        public bool 火 { get; set; }

        /// <summary>
        /// 水
        /// </summary>
        public bool 水 { get; set; }

        /// <summary>
        /// 木
        /// </summary>
        public bool 木 { get; set; }

        /// <summary>
        /// 金
        /// </summary>
        public bool 金 { get; set; }

        /// <summary>
        /// 土
        /// </summary>
        public bool 土 { get; set; }

        /// <summary>
        /// 音区分
        /// </summary>
        public int 音区分 { get; set; }

        /// <summary>
        /// 音ファイル
        /// </summary>
        public string 音ファイル { get; set; }

        /// <summary>
        /// 動画を全画面表示
        /// </summary>
        public bool 動画を全画面表示 { get; set; }

        /// <summary>
        /// スヌーズ
        /// </summary>
        public bool スヌーズ { get; set; }

        /// <summary>
        /// スヌーズ中
        /// </summary>
        public bool スヌーズ中 { get; set; }

        /// <summary>
        /// スヌーズ済数
        /// </summary>
        public int スヌーズ済数 { get; set; }

        /// <summary>
        /// 次回スヌーズ日時
        /// </summary>
        public DateTime 次回スヌーズ日時 { get; set; }

        /// <summary>
        /// 日記用
        /// </summary>
        public bool 日記用 { get; set; }

        /// <summary>
        /// 日記内容
        /// </summary>
        public string 日記内容 { get; set; }

        /// <summary>
        /// 日記写真拡張子
        /// </summary>
        public string 日記写真拡張子 { get; set; }

        /// <summary>
        /// 完了
        /// </summary>
        public bool 完了 { get; set; }

        /// <summary>
        /// 新規登録日時
        /// </summary>
        public DateTime 新規登録日時 { get; set; }

        /// <summary>
        /// 最終更新日時
        /// </summary>
        public DateTime 最終更新日時 { get; set; }

        /// <summary>
        /// 残り表示用
        /// </summary>
        [NotMapped]
        public bool 残り表示用 { get; set; }

        /// <summary>
        /// 残り件数
        /// </summary>
        [NotMapped]
        public int 残り件数 { get; set; }
    }
}
