/*
 * Static device helpers over native calls: synthesized key presses, toggling the on-screen input
 * panel, and reading or changing the wave-out volume. Volume changes use steps of VOLUME_STEP,
 * which is a third of the full unsigned range. GetVolume maps readings to the Volume enum using
 * the same step. Errors in volume calls are logged, not thrown.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Core.Base
{
    public static class Tools{
        /// Virtual Key Definitions ///
        public const byte VK_NONAME = 252;
        public const byte VK_ESC = 27;
        public const byte VK_F22 = 133;
        public const byte VK_OFF = 223;
        public const byte VK_OEM_COMMA = 188;
        /// ./Virtual Key Definitions ///

        /// Volume step ///
        public static readonly uint VOLUME_STEP = 1431655765u;
        /// ./Volume step ///

        /// Input panel state ///
        private static int _State = 0;
        /// ./Input panel state ///
        
        [DllImport("coredll.dll")]
        public extern static int SipShowIM(int flag);
        [DllImport("coredll.dll", SetLastError = true, CallingConvention = CallingConvention.Winapi)]
        internal static extern int waveOutSetVolume(IntPtr device, uint volume);
        [DllImport("coredll.dll", SetLastError = true)]
        internal static extern int waveOutGetVolume(IntPtr device, ref uint volume);
        [DllImport("coredll", SetLastError = true)]
        private static extern void keybd_event(byte bVk, byte bScan, Int32 dwFlags, Int32 dwExtraInfo);
        
        public static void SendKey(byte key)
        {
            // Flag 0 sends the key down and flag 2 sends the matching key up, making one complete
            // press.
            keybd_event(key, 0, 0, 0); //key down
            keybd_event(key, 0, 2, 0); //key up
        }

        public static void SwitchInputPanel()
        {
            // _State starts at 0 and is flipped before the call, so the first call passes 1 and
            // later calls alternate; the panel's real state is never read.
            _State = (_State == 0) ? 1 : 0;
            SipShowIM(_State);
        }

        public static void HigherVolume()
        {
            try
            {
                UInt32 waveOut = 0;
                waveOutGetVolume(IntPtr.Zero, ref waveOut);
                // Unsigned addition wraps on overflow, so a sum smaller than the starting value
                // means the limit was passed, and the volume is clamped to UInt32.MaxValue.
                // Example: 0xFFFFFFFF plus the step wraps to 0x55555554, which gives MaxValue.
                UInt32 newVolume = waveOut + VOLUME_STEP;

                if (newVolume < waveOut)
                    newVolume = UInt32.MaxValue;
                else
                    newVolume = waveOut + VOLUME_STEP;

                waveOutSetVolume(IntPtr.Zero, newVolume);
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("Error while trying to set or get volume: " + ex);
            }
        }

        public static void LowerVolume()
        {
            try
            {
                UInt32 waveOut = 0;
                waveOutGetVolume(IntPtr.Zero, ref waveOut);
                // Subtraction wraps the same way: 0x10 minus the step becomes larger than 0x10, so
                // the volume is clamped to 0.
                UInt32 newVolume = waveOut - VOLUME_STEP;

                if (newVolume > waveOut)
                    newVolume = 0;
                else
                    newVolume = waveOut - VOLUME_STEP;

                waveOutSetVolume(IntPtr.Zero, newVolume);
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("Error while trying to set or get volume: " + ex);
            }
        }

        public static void SetVolumeTo(Volume v)
        {
            try
            {
                waveOutSetVolume(IntPtr.Zero, (UInt32)v);
                // The volume is also stored in the registry; the unchecked cast keeps the bit
                // pattern of values above int.MaxValue when storing them as a DWORD.
                Registry.SetValue(@"HKEY_CURRENT_USER\ControlPanel\Volume", "Volume", unchecked((int)(UInt32)v), RegistryValueKind.DWord);
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("Error while trying to set volume: " + ex);
            }
        }

        public static Volume GetVolume()
        {
            try
            {
                UInt32 waveOut = 0;
                waveOutGetVolume(IntPtr.Zero, ref waveOut);
                // The thresholds are multiples of VOLUME_STEP: below one step is OFF, below two
                // steps is LOW, anything short of 0xFFFFFFFF is NORMAL, and only the full value is
                // HIGH. Errors fall through to OFF.
                if (waveOut < 0x55555555)
                    return Volume.OFF;
                if (waveOut < 0xAAAAAAAA)
                    return Volume.LOW;
                if (waveOut < 0xFFFFFFFF)
                    return Volume.NORMAL;
                return Volume.HIGH;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("Error while trying to get volume: " + ex);
            }
            return Volume.OFF;
        }
    }
}
