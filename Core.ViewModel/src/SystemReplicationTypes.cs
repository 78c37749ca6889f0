/*
 * Lists the kinds of replicated data, with implicit values counting up from 0 in declaration
 * order.
 */
using System.Xml.Serialization;


namespace Core.ViewModel
{
    public enum SystemReplicationTypes
    {
        /// <summary>
        /// Because values are positional, adding an entry anywhere but the end shifts the number of
        /// every later type.
        /// </summary>
        ColloList,
        ColloListOSC,
        DataForDevice,
        DeviceInfo,
        DeviceInfoSection,
        DeviceProvisioning,
        EfficiencyShipment,
        LogRequest,
        Message,
        OrderPosStatus,
        ResourcePackageInstance,
        ScheduleItem,
        Shipment,
        ShipmentDeliveryResult,
        ShipmentActivityRecord,
        TransportPackageTypeTradedList,
        Upload,
        ShipmentPickupResult,
        AppConfig,
        // The tour's queues; a type without a schedule counts the whole queue (GetNotReplicatedCount).
        Status,
        Stop,
        SdgLorrilia,
        TransportPackageTypeTraded,
        TransportDeviceInfoAction,
        All_Need_Transport_Loaded,
        AllData,
        Replicared
    }
}
