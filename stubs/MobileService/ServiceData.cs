// Stands in for the data server of the Core programs: the data it serves, held in memory and
// loaded from its data file (JSON; the model objects in the form Newtonsoft.Json writes them).
namespace MobileService
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Core.ViewModel.DataService;
    using Newtonsoft.Json;

    /// <summary>
    /// A user who may log in. PasswordHash is what the program sends in UserProofLogin:
    /// base64(SHA1(salt bytes + UTF-16 password bytes)) with Salt in base64, as VMUserLogin computes it.
    /// </summary>
    public class UserAccount
    {
        public string Salt { get; set; }
        public string PasswordHash { get; set; }
        public int ClientID { get; set; }
        public List<int> OrgUnitIDs { get; set; } = new List<int>();
        public int DefaultOrgUnitID { get; set; }
        public User User { get; set; }
        public List<string> AccessRights { get; set; } = new List<string>();
        public List<RoleContentPanel> RoleContentPanels { get; set; } = new List<RoleContentPanel>();
        public List<RoleUseCase> RoleUseCases { get; set; } = new List<RoleUseCase>();
    }

    /// <summary>
    /// A client config value; ClientID 0 holds for every client that has no value of its own.
    /// </summary>
    public class ClientConfig
    {
        public int ClientID { get; set; }
        public int ID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// A program version offered by the update service, its file in the folder "updates".
    /// </summary>
    public class UpdatePackage
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public string File { get; set; }
        public string UpdateType { get; set; }
    }

    public partial class ServiceData
    {
        public List<Client> Clients { get; set; } = new List<Client>();
        public List<OrgUnit> OrgUnits { get; set; } = new List<OrgUnit>();
        public List<UserAccount> Users { get; set; } = new List<UserAccount>();
        public List<Device> Devices { get; set; } = new List<Device>();
        public List<Relation> Relations { get; set; } = new List<Relation>();
        public List<Transport> Transports { get; set; } = new List<Transport>();
        public List<ClientConfig> ClientConfigs { get; set; } = new List<ClientConfig>();
        public List<Status> StatusListCollo { get; set; } = new List<Status>();
        public List<Status> StatusListShipment { get; set; } = new List<Status>();
        public List<PackageType> PackageTypes { get; set; } = new List<PackageType>();
        public List<Printer> Printers { get; set; } = new List<Printer>();
        public List<NumberType> NumberTypes { get; set; } = new List<NumberType>();
        public List<NumberRange> NumberRanges { get; set; } = new List<NumberRange>();
        public List<ReplicationSchedule> ReplicationSchedules { get; set; } = new List<ReplicationSchedule>();
        public List<Language> Languages { get; set; } = new List<Language>();
        public List<Unit> Units { get; set; } = new List<Unit>();
        public List<TransportUnitType> TransportUnitTypes { get; set; } = new List<TransportUnitType>();
        public List<TransportUnit> TransportUnits { get; set; } = new List<TransportUnit>();

        /// <summary>
        /// Replications waiting for a device (Device null: for every device) until it confirms them.
        /// </summary>
        public List<Replication> ReplicationsForDevice { get; set; } = new List<Replication>();

        /// <summary>
        /// Replications the devices have sent.
        /// </summary>
        public List<Replication> ReplicationsReceived { get; set; } = new List<Replication>();

        public List<UpdatePackage> Updates { get; set; } = new List<UpdatePackage>();

        [JsonIgnore]
        public Dictionary<string, Session> Sessions { get; } = new Dictionary<string, Session>();

        /// <summary>
        /// The data file, then each "<data file name>.<area>.json" beside it (the lists it holds are
        /// added to those of the data file).
        /// </summary>
        public static ServiceData Load(string path)
        {
            var data = JsonConvert.DeserializeObject<ServiceData>(File.ReadAllText(path));
            var folder = Path.GetDirectoryName(Path.GetFullPath(path));
            foreach (var part in Directory.GetFiles(folder, Path.GetFileNameWithoutExtension(path) + ".*.json").OrderBy(f => f))
                JsonConvert.PopulateObject(File.ReadAllText(part), data);
            return data;
        }

        public UserAccount FindUser(string userName)
        {
            return Users.FirstOrDefault(u => u.User != null && string.Equals(u.User.UserName, userName, System.StringComparison.OrdinalIgnoreCase));
        }

        public int NextReplicationID()
        {
            return ReplicationsForDevice.Concat(ReplicationsReceived).Select(r => r.ID).DefaultIfEmpty(0).Max() + 1;
        }
    }
}
