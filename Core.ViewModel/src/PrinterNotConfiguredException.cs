namespace Core.ViewModel
{
    using System;

    /// <summary>
    /// Thrown when a label is to be printed and no printer is chosen or the chosen one has no address.
    /// </summary>
    public class PrinterNotConfiguredException : Exception
    {
        public PrinterNotConfiguredException()
        {
        }

        public PrinterNotConfiguredException(string message)
            : base(message)
        {
        }
    }
}
