namespace Core.ViewModel.Shipping
{
    /// <summary>
    /// The kind of label a print job is for; its number is what PrinterManager.GetPrinter and
    /// PrintLabels take as the count of copies.
    /// </summary>
    public enum LabelType
    {
        Collo = 1
    }
}
