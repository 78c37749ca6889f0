/*
 * Serializes a DataCache into the protobuf wire format through protobuf-net's ProtoWriter,
 * emitting each of its twenty-seven collections as a repeated, length-delimited field numbered 1
 * to 27. For each element, Write writes a field header, opens a sub-item, passes the element to
 * the Write overload for its type in this partial serializer class, and then closes the sub-item
 * with the token it received. Null collections are skipped, so a reader cannot tell them apart
 * from empty ones. The field numbers are the contract with the reading side and with any bytes
 * already stored, so they must stay unchanged and unique.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System;
using ProtoBuf;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using ProtoBuf.Meta;

namespace Core.ViewModel.DataService {
  public sealed partial class DataServiceSerializer : TypeModel {
    /// <summary>
    /// Writes only DataCache's fields and no header of its own, so the caller must supply any
    /// enclosing field header and sub-item around it. A null obj fails at obj.GetType() on the next
    /// line, before anything is written.
    /// </summary>
    private static void Write(global::Core.ViewModel.DataService.DataCache obj, ProtoBuf.ProtoWriter writer) {
      // Only the exact DataCache type is accepted. A derived instance makes ThrowUnexpectedSubtype
      // raise before any byte is written, since the blocks below cover DataCache's own fields
      // alone.
      if ((object)obj.GetType() != typeof(global::Core.ViewModel.DataService.DataCache)) ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.DataCache), obj.GetType());
      {
        // Field 1. Each block reads its property once into a local, so the null check and the loop
        // see the same collection instance.
        List<global::Core.ViewModel.DataService.AccountingRecordSubType> __typed_item = obj.AccountingRecordSubTypeList;
        // A null list writes nothing, not even a header. An empty list produces the same output,
        // because a repeated field with no elements has no bytes.
        if (__typed_item != null) {
          // Repeated fields are not packed, so each element gets its own header carrying the field
          // number and WireType.String, which means length-delimited. StartSubItem must follow the
          // header, and EndSubItem must receive the exact token StartSubItem returned, because the
          // writer uses that token to complete the element's length prefix. For example, a list of
          // two items gives two separate field-1 records, in list order.
          foreach (global::Core.ViewModel.DataService.AccountingRecordSubType __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        // Enumerating with foreach means a List changed while it is being written makes the
        // enumerator throw InvalidOperationException, leaving a partly written stream.
        List<global::Core.ViewModel.DataService.CarrierG> __typed_item = obj.CarrierList;
        if (__typed_item != null) {
          // The Write called here is chosen at compile time from the loop variable's declared
          // type. Each block therefore dispatches to the overload for its element type, not back
          // into this DataCache overload.
          foreach (global::Core.ViewModel.DataService.CarrierG __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(2, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.CarrierRelation> __typed_item = obj.CarrierRelationList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.CarrierRelation __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(3, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment> __typed_item = obj.CashOnDeliveryMeansOfPaymentList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(4, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        // Each element type, such as ClientConfigNameValue, is written through its own Write
        // overload, so changing that type's fields leaves this method untouched. Only adding,
        // removing or renumbering a DataCache collection requires editing a block here.
        List<global::Core.ViewModel.DataService.ClientConfigNameValue> __typed_item = obj.ClientConfigNameValueList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.ClientConfigNameValue __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(5, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.ColloArticleLockReason> __typed_item = obj.ColloArticleLockReasonList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.ColloArticleLockReason __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(6, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.Country> __typed_item = obj.CountryList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.Country __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(7, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        // BindingList collections (fields 8, 18 and 19) are enumerated the same way as the List
        // ones. Only the declared collection type differs, and the bytes have the same shape.
        global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.DeviceInfoSectionType> __typed_item = obj.DeviceInfoSectionTypeList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.DeviceInfoSectionType __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(8, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.DispatchType> __typed_item = obj.DispatchTypeList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.DispatchType __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(9, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.InventoryInputType> __typed_item = obj.InventoryInputTypeList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.InventoryInputType __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(10, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.Language> __typed_item = obj.LanguageList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.Language __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(11, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.NumberRange> __typed_item = obj.NumberRangeList;
        if (__typed_item != null) {
          // NumberRange elements appear under two fields: 12 here and 20 for
          // RetourNumberRangeList. Only the field number tells a reader which list an element
          // belongs to.
          foreach (global::Core.ViewModel.DataService.NumberRange __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(12, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.NumberType> __typed_item = obj.NumberTypeList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.NumberType __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(13, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.PackageType> __typed_item = obj.PackageTypeList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.PackageType __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(14, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.PartyType> __typed_item = obj.PartyTypeList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.PartyType __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(15, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.Printer> __typed_item = obj.PrinterList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.Printer __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(16, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.ReplicationSchedule> __typed_item = obj.ReplicationScheduleList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.ReplicationSchedule __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(17, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.ResourcePackageTemplate> __typed_item = obj.ResourcePackageTemplateList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.ResourcePackageTemplate __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(18, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.ResourceType> __typed_item = obj.ResourceTypeList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.ResourceType __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(19, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        // Same element type as field 12 but a separate list. Swapping 12 and 20 would make a
        // reader load each range into the other list without any error.
        List<global::Core.ViewModel.DataService.NumberRange> __typed_item = obj.RetourNumberRangeList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.NumberRange __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(20, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        // Fields 21 and 22 both carry Status elements, and again only their field numbers keep
        // them apart.
        List<global::Core.ViewModel.DataService.Status> __typed_item = obj.StatusListCollo;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.Status __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(21, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.Status> __typed_item = obj.StatusListShipment;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.Status __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(22, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        // StrategyList is an array rather than a list, and unlike the other blocks, its loop
        // checks each element for null.
        global::Core.ViewModel.DataService.Strategy[] __typed_item = obj.StrategyList;
        if (__typed_item != null) {
          // A null array entry is skipped with no header, so the number of records written can be
          // smaller than the array length. For an array of three with a null in the middle, the
          // stream holds only two field-23 records, and the null's position is not recorded.
          foreach (global::Core.ViewModel.DataService.Strategy __t_item in __typed_item) { if((object)__t_item == null) continue; {{ ProtoWriter.WriteFieldHeader(23, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}}
        }
      }
      {
        // The blocks run in ascending field order, so the output lists fields 1 through 27 in
        // sequence, with each field's elements contiguous and in collection order.
        List<global::Core.ViewModel.DataService.TransportUnit> __typed_item = obj.TransportUnitList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.TransportUnit __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(24, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.TransportUnitType> __typed_item = obj.TransportUnitTypeList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.TransportUnitType __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(25, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.Unit> __typed_item = obj.UnitList;
        if (__typed_item != null) {
          foreach (global::Core.ViewModel.DataService.Unit __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(26, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
      {
        List<global::Core.ViewModel.DataService.User> __typed_item = obj.UserList;
        if (__typed_item != null) {
          // Field 27 is the last. After it the method returns without writing any end marker,
          // because closing the enclosing message is left to the caller's EndSubItem or to the
          // top-level serialization call.
          foreach (global::Core.ViewModel.DataService.User __t_item in __typed_item) {{ ProtoWriter.WriteFieldHeader(27, WireType.String, writer); SubItemToken __tok_item = ProtoWriter.StartSubItem(__t_item, writer); Write(__t_item, writer); ProtoWriter.EndSubItem(__tok_item, writer); }}
        }
      }
    }
  }
}
#endregion
#pragma warning restore 1591, 0612
