// Stands in for the data server of the Core programs: the warehouse and shipment data the
// information screens look up (articles, locations, colli, orders, shipments, free locations).
namespace MobileService
{
    using System.Collections.Generic;
    using Core.ViewModel.DataService;

    /// <summary>
    /// A free location of a put-away strategy, as GetFreeLocationForArticle lists it.
    /// </summary>
    public class FreeLocation
    {
        public int StrategyID { get; set; }
        public FreeLocationInfo Info { get; set; }
    }

    /// <summary>
    /// A record as the server keeps it: the model object (Item) with the server-side members the
    /// query filters name (its client) that the program's model does not carry.
    /// </summary>
    public class ClientRecord<T>
    {
        public int ClientID { get; set; }
        public T Item { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public Client Client { get { return new Client { ID = ClientID }; } }
    }

    /// <summary>
    /// A collo on the server: its warehouse location is the collo's location; STODateTime is set
    /// once the collo has left the warehouse.
    /// </summary>
    public class ColloRecord : ClientRecord<Collo>
    {
        public System.DateTime? STODateTime { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public Location WarehouseLocation { get { return Item.Location; } }
    }

    public partial class ServiceData
    {
        public List<Article> Articles { get; set; } = new List<Article>();
        public List<Location> Locations { get; set; } = new List<Location>();
        public List<ColloRecord> Colli { get; set; } = new List<ColloRecord>();
        public List<ClientRecord<Order>> Orders { get; set; } = new List<ClientRecord<Order>>();
        public List<Shipment> Shipments { get; set; } = new List<Shipment>();
        public List<FreeLocation> FreeLocations { get; set; } = new List<FreeLocation>();
    }
}
