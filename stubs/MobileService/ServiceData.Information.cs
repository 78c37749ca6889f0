// Stands in for the data server of the Core programs: the data only the information screens look
// up (orders, free locations), loaded from MobileService.data.information.json; articles,
// locations, colli and shipments are the shared ones of ServiceData.Shipping.cs.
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
    /// A collo as the query filters see it on the server: its warehouse location is the collo's
    /// location; STODateTime is set once the collo has left the warehouse.
    /// </summary>
    public class ColloRecord : ClientRecord<Collo>
    {
        public System.DateTime? STODateTime { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public Location WarehouseLocation { get { return Item.Location; } }
    }

    public partial class ServiceData
    {
        public List<ClientRecord<Order>> Orders { get; set; } = new List<ClientRecord<Order>>();
        public List<FreeLocation> FreeLocations { get; set; } = new List<FreeLocation>();
    }
}
