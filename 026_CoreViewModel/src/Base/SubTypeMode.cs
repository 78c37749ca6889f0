namespace Core.ViewModel.Base
{
    /// <summary>
    /// Collo is 0, the default value of this type.
    /// </summary>
    public enum SubTypeMode
    {
        Collo,
        Shipment,
        Colli = Collo,
        Collection = Collo
    }
}
