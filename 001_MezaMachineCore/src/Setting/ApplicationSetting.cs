/*
 * Holds the user settings that Tool.ReadApplicationSetting and WriteApplicationSetting load from
 * and save to XML through XmlSerializer. The public properties are the serialized values, and the
 * initializers give the defaults written on first run. The snooze values feed Tool.CalcSnoozeTime.
 */
using System;
using System.Xml.Serialization;

namespace MezaMachineCore.Setting
{
    public class ApplicationSetting
    {
        public int Volume
        {
            get { return _volume; }
            // Any value outside 0..10 falls back to 5 (11 → 5, -1 → 5). This also applies when a
            // stored value is read back by the serializer.
            set
            {
                if (value >= 0 && value <= 10)
                {
                    _volume = value;
                }
                else
                {
                    _volume = 5;
                }
            }
        }
        private int _volume = 5;

        public bool FadeInOut { get; set; } = true;
        public bool AutoStop { get; set; } = true;
        public int AutoStopMinutes { get; set; } = 1;
        public int SnoozeInterval { get; set; } = 5;
        public int SnoozeRepeat { get; set; } = 2;
        public bool ShowSaying { get; set; } = true;

        public bool NotifyDiary { get; set; }
        public int NotifyDiaryHour { get; set; } = 20;
        public int NotifyDiaryMinutes { get; set; }

        /// <summary>
        /// Starts at "0.0.0", so any real version string differs from it until one is saved.
        /// </summary>
        public string NotifiedVersion { get; set; } = "0.0.0";

        public bool NewVersionNotifyOff { get; set; }
        public DateTime LatestNotifyVersionDate { get; set; }
        public string LastStartUpVersion { get; set; } = "";
    }
}
