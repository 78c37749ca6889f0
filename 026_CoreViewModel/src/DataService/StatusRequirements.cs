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
        DescriptionRequired = 16
    }
}
