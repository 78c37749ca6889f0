/*
 * Plays a sound file chosen for each SoundType through WCE_PlaySound. It makes the device vibrate
 * by switching an LED entry on and off through NLedSetDevice.
 */
using System;
using Base.DeviceManager.DefaultDevice;
using Enums = Base.DeviceManager.DefaultDevice.Enums;
using System.Runtime.InteropServices;
using Base.Logging;

namespace Base.DeviceManager.Honeywell
{
    class HoneywellSoundDevice : SoundDevice
    {
        #region Implementation of ISound

        public override void Play(Enums.SoundType type)
        {
            // SoundType values that have no case here play nothing.
            switch (type)
            {
                case Enums.SoundType.SuccessLong:
                    this.Play("\\Windows\\Alarm2.wav");
                    break;

                case Enums.SoundType.ErrorLong:
                    this.Play("\\Windows\\error.wav");
                    break;

                case Enums.SoundType.PictureShot:
                    this.Play("\\Windows\\ShutterSound.wav");
                    break;

                case Enums.SoundType.SuccessShort:
                    this.Play("\\Windows\\connect.wav");
                    break;

                case Enums.SoundType.ErrorShort:
                    this.Play("\\Windows\\Alarm5.wav");
                    break;

                case Enums.SoundType.Speak:
                    this.Play("\\Windows\\notify.wma");
                    break;
            }

        }

        public override void Play(string file)
        {
            // Null or empty paths are ignored. Playback starts asynchronously, so this method
            // returns before the sound ends.
            if (!String.IsNullOrEmpty(file))
            {
                // SND_FILENAME | SND_ASYNC
                WCE_PlaySound(file, IntPtr.Zero, 0x00020001);
            }
        }

        #endregion

        public const int vibrateLEDDevice = 2;

        /// <summary>
        /// Seven ints passed by reference to NLedSetDevice. Only LedNum and OffOnBlink are set, and
        /// every timing field stays zero.
        /// </summary>
        internal struct NLED_SETTINGS_INFO
        {
            public int LedNum;
            public int OffOnBlink;
            public int TotalCycleTime;
            public int OnTime;
            public int OffTime;
            public int MetaCycleOn;
            public int MetaCycleOff;
        }

        [DllImport("coredll.dll", SetLastError = true)]
        static extern bool NLedSetDevice(short nID, ref NLED_SETTINGS_INFO pOutput);



        /// <summary>
        /// Blocks the calling thread for the whole duration between switching LED 2 on and
        /// switching it off.
        /// </summary>
        public override void Vibrate(int ms)
        {
            SetLedStatus(2, LedState.On);
            System.Threading.Thread.Sleep(ms);
            SetLedStatus(2, LedState.Off);
        }

        private void SetLedStatus(int led, SoundDevice.LedState newState)
        {
            NLED_SETTINGS_INFO nled_settings_info = new NLED_SETTINGS_INFO();
            nled_settings_info.LedNum = led;
            nled_settings_info.OffOnBlink = (int)newState;
            // vibrateLEDDevice is passed as the nID argument, while the LED number travels inside
            // the structure.
            bool success = NLedSetDevice(vibrateLEDDevice, ref nled_settings_info);
        }

    }
}
