namespace Core.Base
{
    using System;

    /// <summary>
    /// A SOAP fault answered by the service; FaultMessage holds the fault as it came.
    /// </summary>
    public class CFFaultException : Exception
    {
        public string FaultMessage { get; private set; }

        public CFFaultException(string faultMessage)
            : base(faultMessage)
        {
            FaultMessage = faultMessage;
        }
    }
}
