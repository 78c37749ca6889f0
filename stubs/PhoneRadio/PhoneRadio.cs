// Stand-in for the phone radio of the device (the radio switch of the Windows Mobile phone
// API, which the start menu switches on and the replication resets after connection errors).
// This machine has no phone radio: the stand-in keeps the radio's state and counts its resets.
namespace Core.Base
{
    public class PhoneRadio
    {
        private static readonly object Sync = new object();

        public static bool IsOn { get; private set; }

        public static int ResetCount { get; private set; }

        public void SwitchOn()
        {
            lock (Sync)
                IsOn = true;
        }

        /// <summary>
        /// Switches the radio off and on again.
        /// </summary>
        public static void ResetPhone()
        {
            lock (Sync)
            {
                IsOn = false;
                ResetCount++;
                IsOn = true;
            }
        }
    }
}
