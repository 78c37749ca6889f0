// Stands in for Microsoft.WindowsMobile.Telephony.Phone of Windows Mobile: Talk dials a number on
// the device's phone. This machine has no phone, so the stand-in places no call: it checks the
// number as the phone would take it and keeps it as the number last dialled. Called members only.
using System;
using System.Linq;

namespace Microsoft.WindowsMobile.Telephony
{
    public class Phone
    {
        /// <summary>The number of the last call placed, as dialled.</summary>
        public static string LastNumberDialled { get; private set; }

        public void Talk(string phoneNumber)
        {
            if (string.IsNullOrEmpty(phoneNumber) || !phoneNumber.Any(char.IsDigit))
                throw new ArgumentException("No phone number to dial.", "phoneNumber");
            LastNumberDialled = phoneNumber;
            Console.Error.WriteLine("Phone: dialling " + phoneNumber);
        }
    }
}
