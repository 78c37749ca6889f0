using System;

namespace Core.ViewModel.DataService
{
    /// <summary>
    /// Single bits that combine freely; the numbering differs from PODRequirements, so never cast
    /// between them.
    /// </summary>
    [Flags]
    public enum StatusRequirements
    {
        ReceiverCleartext = 1,
        SignatureDigital = 2,
        SignatureDeliverynote = 4,
        PictureNeeded = 8,
        DescriptionRequired = 16,
        // The confirmation page on screen (Stop.CurrentlyShown); none on screen is NoRequirements.
        ConfirmationPage = 32,
        NoRequirements = 0,
        // The names the callers use for the same requirements.
        Cleartext = ReceiverCleartext,
        ReceiverName = ReceiverCleartext,
        Text = ReceiverCleartext,
        DigitalSignature = SignatureDigital,
        Signature_Electronic = SignatureDigital,
        PhysicalSignature = SignatureDeliverynote,
        SignaturePhysical = SignatureDeliverynote,
        Photo = PictureNeeded,
        Description = DescriptionRequired
    }
}
