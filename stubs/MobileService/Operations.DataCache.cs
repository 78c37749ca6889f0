// Stands in for the data server of the Core programs: the data cache a program loads after login.
namespace MobileService
{
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// The lists of the session's client: its client configs (with the shared ones it does not
        /// set itself), its users, and the statuses, package types, printers, number types and
        /// ranges, replication schedules, languages, units and transport units, countries, dispatch
        /// types and carriers. The service sends
        /// every list whatever typesToLoad names.
        /// </summary>
        public DataCache LoadDataCache(string sessionID, string typesToLoad)
        {
            var session = GetSession(sessionID);
            var clientID = session.Client != null ? session.Client.ID : 0;

            var ownConfigs = data.ClientConfigs.Where(c => c.ClientID == clientID).ToList();
            var configs = ownConfigs.Concat(data.ClientConfigs.Where(c => c.ClientID == 0 && !ownConfigs.Any(o => o.Name == c.Name)));

            return new DataCache
            {
                ClientConfigNameValueList = configs.Select(c => new ClientConfigNameValue { ID = c.ID, Name = c.Name, Value = c.Value }).ToList(),
                UserList = data.Users.Where(u => u.ClientID == clientID).Select(u => u.User).ToList(),
                StatusListCollo = data.StatusListCollo,
                StatusListShipment = data.StatusListShipment,
                PackageTypeList = data.PackageTypes,
                PrinterList = data.Printers,
                NumberTypeList = data.NumberTypes,
                NumberRangeList = data.NumberRanges,
                ReplicationScheduleList = data.ReplicationSchedules,
                LanguageList = data.Languages,
                UnitList = data.Units,
                TransportUnitTypeList = data.TransportUnitTypes,
                TransportUnitList = data.TransportUnits,
                AccountingRecordSubTypeList = data.AccountingRecordSubTypes,
                CountryList = data.Countries,
                DispatchTypeList = data.DispatchTypes,
                CarrierList = data.Carriers,
                CashOnDeliveryMeansOfPaymentList = data.CashOnDeliveryMeansOfPayments,
            };
        }
    }
}
