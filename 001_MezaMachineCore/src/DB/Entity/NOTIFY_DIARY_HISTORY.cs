/*
 * Maps NOTIFY_DIARY_HISTORY rows: an auto-increment key and a display timestamp. The table is
 * exposed through DBTool's NOTIFY_DIARY_HISTORY set.
 */
using System;
using MezaMachineCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace MezaMachineCore.DB.Entity
{
    /// <summary>
    /// NOTIFY_DIARY_HISTORYテーブルのEntityクラス
    /// </summary>
    [Table("NOTIFY_DIARY_HISTORY")]
    public class NOTIFY_DIARY_HISTORY
    {
        [Key]
        public int ID { get; set; }

        public DateTime DISPLAY_DATETIME { get; set; }

    }
}
