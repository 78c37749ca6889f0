namespace Core.ViewModel.DataService.DeviceExtension
{
    /// <summary>
    /// The State that the device extension is in.
    /// </summary>
    public enum DeviceExtensionState
    {
        /// <summary>
        /// The state is initializing.
        /// </summary>
        Initializing = 0,
        /// <summary>
        /// The service is working.
        /// </summary>
        Online,
        /// <summary>
        /// Not started.
        /// </summary>
        ShutDown,
        /// <summary>
        /// No data is receiving.
        /// </summary>
        Offline,
        /// <summary>
        /// The state is undetermined.
        /// </summary>
        Unknown = -1
    }
}
