/*
 * Exception type pairing a message with a wrapped cause.
 */
using System;

namespace Core.ViewModel.DataService
{
    public class DataServiceException : Exception
    {
        /// <summary>
        /// Both arguments go unchanged to Exception's constructor.
        /// </summary>
        public DataServiceException(string message, Exception innerException)
            : base(message, innerException) { }
    }
}
