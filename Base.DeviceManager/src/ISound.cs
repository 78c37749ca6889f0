/*
 * Contract for sound output and vibration; a sound can be chosen by SoundType, by file path or
 * from bytes in memory.
 */
namespace Base.DeviceManager {
	public enum SoundType {
		BeepPositive,
		BeepNegative,
		Photo,
		Short,
		Disconnect,
		Error,
		Info,
		Ringtone,
		NewData,
		Confirm,
		Deny
	}

	public interface ISound {
		void Play(SoundType type);
		void Play(string file);
		void Play(byte[] resource);
		void PlayBeep(bool negative);
		uint GetVolume();
		void SetVolume(uint proz);
		void Vibrate(int ms);
	}
}
