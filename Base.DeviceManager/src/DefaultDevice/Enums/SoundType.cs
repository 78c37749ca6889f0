namespace Base.DeviceManager.DefaultDevice.Enums {
	/// <summary>
	/// The sounds a device plays for its own events.
	/// </summary>
	public enum SoundType {
		SuccessLong,
		ErrorLong,
		PictureShot,
		SuccessShort,
		ErrorShort,
		Speak
	}
}
