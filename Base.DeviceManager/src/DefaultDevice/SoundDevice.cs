using System;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;

using Base.Logging;

namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// Plays the program's sounds through the system's sound player; a vendor device overrides
	/// the Enums.SoundType sounds, the file player and the vibration.
	/// </summary>
	public class SoundDevice : ISound {
		public enum LedState {
			Off = 0,
			On = 1
		}

		private uint volume = 100;

		[DllImport("coredll.dll", EntryPoint = "PlaySound")]
		protected static extern bool WCE_PlaySound(string szSound, IntPtr hMod, int fdwSound);

		/// <summary>
		/// The program's sound types played as the device's own sounds.
		/// </summary>
		public void Play(SoundType type) {
			switch (type) {
				case SoundType.BeepPositive:
				case SoundType.Short:
					Play(Enums.SoundType.SuccessShort);
					break;
				case SoundType.BeepNegative:
					Play(Enums.SoundType.ErrorShort);
					break;
				case SoundType.Photo:
					Play(Enums.SoundType.PictureShot);
					break;
				case SoundType.Confirm:
					Play(Enums.SoundType.SuccessLong);
					break;
				case SoundType.Deny:
				case SoundType.Error:
				case SoundType.Disconnect:
					Play(Enums.SoundType.ErrorLong);
					break;
				default:
					Play(Enums.SoundType.Speak);
					break;
			}
		}

		public virtual void Play(Enums.SoundType type) {
			switch (type) {
				case Enums.SoundType.SuccessLong:
					SystemSounds.Asterisk.Play();
					break;
				case Enums.SoundType.ErrorLong:
					SystemSounds.Hand.Play();
					break;
				case Enums.SoundType.ErrorShort:
					SystemSounds.Exclamation.Play();
					break;
				case Enums.SoundType.Speak:
					SystemSounds.Question.Play();
					break;
				default:
					SystemSounds.Beep.Play();
					break;
			}
		}

		/// <summary>
		/// Plays a WAV file without waiting for its end; a missing file is only logged.
		/// </summary>
		public virtual void Play(string file) {
			if (String.IsNullOrEmpty(file)) return;
			if (!File.Exists(file)) {
				ScanLog.warn("Sound file not found: " + file);
				return;
			}
			new SoundPlayer(file).Play();
		}

		public void Play(byte[] resource) {
			new SoundPlayer(new MemoryStream(resource)).Play();
		}

		public void PlayBeep(bool negative) {
			Play(negative ? Enums.SoundType.ErrorShort : Enums.SoundType.SuccessShort);
		}

		public uint GetVolume() {
			return volume;
		}

		public void SetVolume(uint proz) {
			volume = Math.Min(proz, 100);
		}

		/// <summary>
		/// A device without a vibration motor does nothing.
		/// </summary>
		public virtual void Vibrate(int ms) {
		}
	}
}
