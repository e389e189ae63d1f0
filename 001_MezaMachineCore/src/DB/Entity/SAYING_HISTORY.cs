/*
 * Maps SAYING_HISTORY rows: an auto-increment key, an integer saying id and a display date. The
 * table is exposed through DBTool's SAYING_HISTORY set.
 */
using System;
using MezaMachineCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace MezaMachineCore.DB.Entity
{
    /// <summary>
    /// SAYING_HISTORYテーブルのEntityクラス
    /// </summary>
    [Table("SAYING_HISTORY")]
    public class SAYING_HISTORY
    {
        [Key]
        public int ID { get; set; }

        public int SAYING_ID { get; set; }

        public DateTime DISPLAY_DATE { get; set; }
    }
}
