/*
 * Same eight base bits as PODRequirements, but a separate type, so a value needs an explicit cast
 * to move between the two.
 */
using System;

namespace Core.ViewModel.DataService
{
    [Flags]
    public enum POPRequirements
    {
        ColloScan = 1,
        ReceiverCleartext = 2,
        SignatureDigital = 4,
        SignatureDeliverynote = 8,
        GeoPositionCheck = 16,
        PictureNeeded = 32,
        PackageTypeScan = 64,
        ShipmentReturn = 128,
        // The names the callers use for the same requirements.
        ShipmentReceiverSignature = ReceiverCleartext,
        ReceiverCleartextRequired = ReceiverCleartext,
        ShipmentReceiverSignatureDigital = SignatureDigital,
        DigitalSignature = SignatureDigital,
        DigitalSignatureRequired = SignatureDigital,
        /// <summary>
        /// ReceiverNumber and Signature both equal SignatureDigital (4), so testing either one
        /// tests the same bit.
        /// </summary>
        ReceiverNumber = SignatureDigital,
        Signature = SignatureDigital,
        ShipmentPhoto = PictureNeeded,
        PackageTypeRequired = PackageTypeScan,
        /// <summary>
        /// For example, Scan | ColloScan is 65 (64 + 1).
        /// </summary>
        Scan = PackageTypeScan,
    }
}
