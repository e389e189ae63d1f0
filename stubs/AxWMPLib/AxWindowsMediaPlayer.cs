// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which
// cannot be had outside Windows. It holds only what UserControlSound and its designer call. It
// plays no sound: it keeps the URL, the volume, the loop mode and the play state, and writes one
// line to standard output on play, pause and stop.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public AxWindowsMediaPlayer()
        {
            this.settings = new PlayerSettings();
            this.Ctlcontrols = new PlayerControls(this);
        }

        public AxHost.State OcxState { get; set; }

        public string uiMode { get; set; } = "full";

        public string URL { get; set; } = "";

        public PlayerSettings settings { get; }

        public PlayerControls Ctlcontrols { get; }

        /// <summary>playing, paused or stopped</summary>
        public string PlayState { get; private set; } = "stopped";

        public void close()
        {
            this.URL = "";
            this.PlayState = "stopped";
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void ChangeState(string state)
        {
            this.PlayState = state;
            Console.WriteLine("[player stand-in] {0} {1} (volume {2}, loop {3})", state, this.URL, this.settings.volume, this.settings.Loop);
        }

        public class PlayerSettings
        {
            public int volume { get; set; } = 50;

            public bool Loop { get; private set; }

            public void setMode(string mode, bool value)
            {
                if (mode == "loop")
                {
                    this.Loop = value;
                }
            }
        }

        public class PlayerControls
        {
            private readonly AxWindowsMediaPlayer player;

            internal PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                this.player.ChangeState("playing");
            }

            public void pause()
            {
                this.player.ChangeState("paused");
            }

            public void stop()
            {
                this.player.ChangeState("stopped");
            }
        }
    }
}
