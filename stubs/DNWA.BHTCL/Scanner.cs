// Stand-in for the Denso BHT class library (DNWA.BHTCL): the scanner port. This machine has
// no BHT scan engine, so the port opens but OnDone never fires and the input buffer stays empty.
using System;

namespace DNWA.BHTCL
{
    public class Scanner
    {
        private string _InBuffer = "";

        public bool PortOpen { get; set; }

        public event EventHandler OnDone;

        /// <summary>Code mark of the data in the input buffer ('\0' while it is empty).</summary>
        public char InBufferType { get; private set; }

        /// <summary>Takes up to count characters from the input buffer; -1 takes all of it.</summary>
        public string Input(int count)
        {
            if (!PortOpen) throw new InvalidOperationException("Port is closed.");
            int n = count < 0 || count > _InBuffer.Length ? _InBuffer.Length : count;
            string data = _InBuffer.Substring(0, n);
            _InBuffer = _InBuffer.Substring(n);
            return data;
        }
    }
}
