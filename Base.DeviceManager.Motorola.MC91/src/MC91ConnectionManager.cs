/*
 * Connection manager for the MC91 that does no work: Connect reports failure, Disconnect does
 * nothing, and both status properties return fixed values.
 */
using Base.DeviceManager;

namespace Base.DeviceManager.Motorola.MC91
{
    public class MC91ConnectionManager : IConnectionManager
    {
        public bool Connect()
        {
            return false;
        }

        public void Disconnect()
        {
            
        }

        public uint LastError
        {
            get { return 0; }
        }

        public bool IsConnected
        {
            get { return true; }
        }
    }
}
