/*
 * Hosts a UserControlSound docked to fill a black, maximized window.
 */
using System.Windows.Forms;

namespace MezaMachineMain.GUI
{
    /// <summary>
    /// 動画を全画面で再生する画面
    /// </summary>
    public partial class FormPlayer : Form
    {
        public FormPlayer()
        {
            this.InitializeComponent();
        }
    }
}
