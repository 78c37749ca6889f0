// Stands in for the data server of the Core programs: replication between device and server.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        public List<ReplicationSchedule> ReplicationGetScheduleList(string sessionID)
        {
            GetSession(sessionID);
            return data.ReplicationSchedules;
        }

        /// <summary>
        /// Keeps the data the device sends (a tour's results taken into its shipments and colli) and
        /// answers with its new replication ID.
        /// </summary>
        public int ReplicationSendDataToServer(string sessionID, Replication replication)
        {
            var session = GetSession(sessionID);
            if (replication == null)
                throw new ServiceFault("No replication given.");

            replication.ID = data.NextReplicationID();
            replication.UserCreatedID = session.User.ID;
            if (replication.Device == null)
                replication.Device = session.Device;
            data.ReplicationsReceived.Add(replication);
            data.ApplyTourResults(replication);
            Console.WriteLine("MobileService: replication {0} received: {1}, {2} characters", replication.ID, replication.Type, replication.Data == null ? 0 : replication.Data.Length);
            return replication.ID;
        }

        /// <summary>
        /// The replications waiting for the session's device.
        /// </summary>
        public List<Replication> ReplicationGetDataForDevice(string sessionID)
        {
            var session = GetSession(sessionID);
            return data.ReplicationsForDevice.Where(r => IsForDevice(r, session)).ToList();
        }

        /// <summary>
        /// The device has processed the replication; it is no longer sent.
        /// </summary>
        public void ReplicationConfirmDataForDevice(string sessionID, int replicationID)
        {
            var session = GetSession(sessionID);
            if (data.ReplicationsForDevice.RemoveAll(r => r.ID == replicationID && IsForDevice(r, session)) == 0)
                throw new ServiceFault("Replication " + replicationID + " is not waiting for this device.");
        }

        static bool IsForDevice(Replication replication, Session session)
        {
            return replication.Device == null || session.Device != null && replication.Device.ID == session.Device.ID;
        }
    }
}
