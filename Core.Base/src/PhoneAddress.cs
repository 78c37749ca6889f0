/*
 * Pairs a phone address string with its AddressType classification.
 */
namespace Core.Base
{
    public struct PhoneAddress
    {
        public AddressType AddressType;
        public string Address;
    }
}
