/*
 * Bit flags for proof requirements; each of the eight base values has its own bit, from 1 to 128,
 * so any set of them combines with OR into one value.
 */
using System;

namespace Core.ViewModel.DataService
{
    /// <summary>
    /// The aliases share their base values, so ToString on a value may print any of the equal
    /// names, not the base one.
    /// </summary>
    [Flags]
    public enum PODRequirements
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
        /// <summary>
        /// For example, Photo | Signature is 36 (32 + 4), the same as PictureNeeded |
        /// SignatureDigital.
        /// </summary>
        Name = ReceiverCleartext,
        RecipientName = ReceiverCleartext,
        Cleartext = ReceiverCleartext,
        Text = ReceiverCleartext,
        ShipmentReceiverSignatureDigital = SignatureDigital,
        DigitalSignature = SignatureDigital,
        Unload = SignatureDigital,
        Signature = SignatureDigital,
        ShipmentDeliveryNoteSignature = SignatureDeliverynote,
        PhysicalSignature = SignatureDeliverynote,
        SignaturePhysical = SignatureDeliverynote,
        ShipmentPhoto = PictureNeeded,
        Photo = PictureNeeded,
        POD_GeoTracking = GeoPositionCheck,
        PackageType = PackageTypeScan,
        Package = PackageTypeScan,
        HasGoodsReturned = ShipmentReturn,
    }
}
