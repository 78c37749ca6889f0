using System;
using System.Xml.Serialization;

namespace Core.ViewModel.DataService
{
    /// <summary>
    /// Implicit values are Pickup 1, Delivery 2, PickupAndDelivery 3 (both bits) and NoRouting 4.
    /// </summary>
    [Flags]
    public enum RoutingTypeE { Pickup = 1, Delivery, PickupAndDelivery, NoRouting,
        // The stop list's filters: surplus (SPN) stops, and all stops mixed.
        SPN = 8, Mix = 16,
        // The name the callers use for the same type.
        Collection = Pickup }
}
