/*
 * Defines two enums: the mode a launched executable instance runs in, and the kind of sound an
 * alarm plays, such as radio, music or video.
 */
using System.Windows.Forms;

namespace MezaMachineCore
{
    /// <summary>
    /// 起動したexeによるインスタンス
    /// </summary>
    public enum MEZA_MACHINE_PARAMETER
    {
        none = 0,
        can_not_notify = 1,
        alarm = 2,
        notify_diary = 3,
        show_diary = 4,
    }

    /// <summary>
    /// アラームのタイプ
    /// </summary>
    public enum 音区分
    {
        アラーム = 0,
        ラジオ = 1,
        音楽 = 2,
        動画 = 3,
        通知のみ = 4
    }
}
