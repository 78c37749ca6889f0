namespace Core.ViewModel
{
    using System;
    using ViewModel.DataService;

    /// <summary>
    /// Event arguments for a replication that was sent to the server.
    /// </summary>
    public class DataSentEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the sent replication.
        /// </summary>
        public Replication Replication { get; set; }
    }
}
