// Stands in for the data server of the Core programs: log in, sessions.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// The user's salt (base64), or null for a user the service does not know.
        /// </summary>
        public string UserGetPasswordSalt(string username)
        {
            var account = data.FindUser(username);
            return account == null ? null : account.Salt;
        }

        /// <summary>
        /// Checks the user (and the password hash, if checkPassword) and the device, and opens a
        /// session; the user's org units, the transport of transportNumber and the relation of
        /// relationName come back as out values.
        /// </summary>
        public Session UserProofLogin(int clientID, string languageID, string sessionID, string username, string passwordHash, string deviceSerialNumber, bool autoCreateDevice, bool autoCreateUser, bool checkPassword, string version, string transportNumber, string relationName, bool lineHaulEnabled, out List<OrgUnit> orgUnitList, out OrgUnit orgUnitSelected, out Transport transport, out Relation relation, string iccid, string imsi, string platformManufacturer, string platformName, string hardwareSerialNumber, string phoneOperator, string phoneNumber, string gprsAccessPointName, string romVersion, string platform, string product)
        {
            var account = data.FindUser(username);
            if (account == null && autoCreateUser && !string.IsNullOrEmpty(username))
            {
                var newClientID = clientID != 0 ? clientID : data.Clients.Select(c => c.ID).FirstOrDefault();
                account = new UserAccount
                {
                    ClientID = newClientID,
                    OrgUnitIDs = data.OrgUnits.Where(ou => ou.Client != null && ou.Client.ID == newClientID).Select(ou => ou.ID).ToList(),
                    User = new User { ID = Guid.NewGuid().ToString(), UserName = username, LanguageID = languageID },
                };
                data.Users.Add(account);
            }
            if (account == null)
                throw new ServiceFault("User " + username + " is unknown.");
            if (checkPassword && (account.PasswordHash == null || account.PasswordHash != passwordHash))
                throw new ServiceFault("User name or password is wrong.");
            if (clientID != 0 && clientID != account.ClientID)
                throw new ServiceFault("User " + username + " belongs to another client.");

            var device = data.Devices.FirstOrDefault(d => d.SerialNumber == deviceSerialNumber);
            if (device == null)
            {
                if (!autoCreateDevice)
                    throw new ServiceFault("Device " + deviceSerialNumber + " is unknown.");
                device = new Device
                {
                    ID = data.Devices.Select(d => d.ID).DefaultIfEmpty(0).Max() + 1,
                    SerialNumber = deviceSerialNumber,
                    Name = platformName,
                    ModelNumber = platformManufacturer,
                    OperatingSystem = romVersion,
                };
                data.Devices.Add(device);
            }

            orgUnitList = data.OrgUnits.Where(ou => account.OrgUnitIDs.Contains(ou.ID)).ToList();
            orgUnitSelected = orgUnitList.FirstOrDefault(ou => ou.ID == account.DefaultOrgUnitID) ?? orgUnitList.FirstOrDefault();
            transport = string.IsNullOrEmpty(transportNumber) ? null : data.Transports.FirstOrDefault(t => t.Number == transportNumber);
            relation = string.IsNullOrEmpty(relationName) ? null : data.Relations.FirstOrDefault(r => string.Equals(r.Name, relationName, StringComparison.OrdinalIgnoreCase));

            var session = new Session
            {
                ID = Guid.NewGuid().ToString(),
                Client = orgUnitSelected != null && orgUnitSelected.Client != null ? orgUnitSelected.Client : data.Clients.FirstOrDefault(c => c.ID == account.ClientID),
                User = account.User,
                Device = device,
                LanguageID = account.User.LanguageID ?? languageID,
                OrgUnitID = orgUnitSelected != null ? orgUnitSelected.ID : 0,
                RoleContentPanelList = account.RoleContentPanels,
                RoleUseCaseList = account.RoleUseCases,
                SysDateCreated = DateTime.Now,
            };
            session.AccessRightList = account.AccessRights.Select(id => new SessionAccessRight { AccessRightID = id, SessionID = session.ID }).ToList();
            data.Sessions[session.ID] = session;
            return session;
        }

        /// <summary>
        /// Moves the session to the org unit (and so the client) of newSession.
        /// </summary>
        public Session SessionUpdate(string sessionID, Session newSession)
        {
            var session = GetSession(sessionID);
            if (newSession == null)
                throw new ServiceFault("No session given.");

            var account = data.FindUser(session.User.UserName);
            var orgUnit = data.OrgUnits.FirstOrDefault(ou => ou.ID == newSession.OrgUnitID && account.OrgUnitIDs.Contains(ou.ID));
            if (orgUnit == null)
                throw new ServiceFault("Org unit " + newSession.OrgUnitID + " is not open to user " + session.User.UserName + ".");

            session.OrgUnitID = orgUnit.ID;
            session.Client = orgUnit.Client;
            if (!string.IsNullOrEmpty(newSession.LanguageID))
                session.LanguageID = newSession.LanguageID;
            return session;
        }

        /// <summary>
        /// The JSON client announces itself once; the service keeps nothing for it.
        /// </summary>
        public void InitializeJsonClient(string value)
        {
        }
    }
}
