/*
 * Exception without a message of its own; one constructor wraps an inner exception and passes null
 * as the message.
 */
using System;

namespace Core.Base
{
    public class ReplicationConnectionException : Exception
    {
        public ReplicationConnectionException()
            : base()
        {
        }

        public ReplicationConnectionException(Exception innerException)
            : base(null, innerException)
        {
        }
    }
}
