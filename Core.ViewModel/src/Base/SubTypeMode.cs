namespace Core.ViewModel.Base
{
    /// <summary>
    /// Collo is 0, the default value of this type.
    /// </summary>
    public enum SubTypeMode
    {
        Collo,
        Shipment,
        // The names the callers use: a collo (Colli, Collection) or a shipment (Transport).
        Colli = Collo,
        Collection = Collo,
        Transport = Shipment
    }
}
