/*
 * Rebuilds a DataCache from a protobuf-net ProtoReader stream. The single Read method walks the
 * field headers of one message: numbers 1 to 27 each pick one collection property of DataCache,
 * and any other number is skipped. Each collection's repeated elements are read one at a time as
 * length-delimited sub-messages. Each sub-message goes to the Read overload for its element type,
 * and the result is added to whatever collection the target already holds. A caller may pass an
 * existing DataCache to merge into, or null to have one created, and the result is never null.
 */
using Core.ViewModel.DataService;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.ViewModel.DataService
{
    public sealed partial class DataServiceSerializer : TypeModel
    {
        /// <summary>
        /// Fills value from source and returns it, creating it on first need. Every non-null path
        /// returns the same instance that was passed in or created here. Existing collection
        /// contents are kept: items read now are added after them, so calling this twice on one
        /// instance accumulates entries instead of replacing them.
        /// </summary>
        private static DataCache Read(DataCache value, ProtoReader source)
        {
            // Holds the field number of the header just read; the switch below dispatches on it.
            int fld;
            // ReadFieldHeader returns zero when no field remains in the current message or
            // sub-message limit, which ends the loop. Fields may arrive in any order, because
            // every pass goes back through the switch.
            while ((fld = source.ReadFieldHeader()) > 0)
                switch (fld)
                {
                    // Field 1 is the template for every list case below. It ensures a target
                    // exists, takes the property's current list or a fresh one, and reads one
                    // element per sub-message while the same field number repeats. The property
                    // setter runs only when a fresh list had to be made.
                    case 1:
                        // Creates the DataCache lazily on the first recognised field. NoteObject
                        // registers it with the reader before any nested element is read. The null
                        // check makes later cases reuse the same instance, so it is created and
                        // registered at most once.
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        // Reads the getter only after value is known to be non-null. A
                        // caller-supplied DataCache keeps its existing subtypes at the front of
                        // the list.
                        List<AccountingRecordSubType> list = value.AccountingRecordSubTypeList;
                        List<AccountingRecordSubType> original1 = list;
                        if (list == null) list = new List<AccountingRecordSubType>();
                        // Captures the number of the field being read. TryReadFieldHeader below
                        // consumes the next header only if it carries this same number. Otherwise
                        // it leaves the header for ReadFieldHeader in the outer loop, so a
                        // different field is never swallowed by this loop.
                        int num = source.FieldNumber;
                        // A do-while is required because the header of the first element has
                        // already been consumed by the outer loop. At least one sub-message is
                        // therefore pending and must be read before testing for more.
                        do
                        {
                            List<AccountingRecordSubType> obj = list;
                            SubItemToken token = default(SubItemToken);
                            // Enters the length-delimited element. The token records the outer
                            // limit, so the nested Read sees only this element's bytes.
                            token = ProtoReader.StartSubItem(source);
                            // Passes null so the element overload builds a new instance for every
                            // sub-message instead of filling a shared one.
                            AccountingRecordSubType instance = Read((AccountingRecordSubType)null, source);
                            // Closes the element and restores the outer limit. It must be paired
                            // with StartSubItem before the next header is read, or the outer loop
                            // would read inside the wrong boundary.
                            ProtoReader.EndSubItem(token, source);
                            // Adds exactly one entry per sub-message, in stream order. Identical
                            // elements are not merged, so duplicates in the stream become
                            // duplicate entries.
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num));
                        // Assigns back only a list created here. Example: if
                        // AccountingRecordSubTypeList was null, list is new, original1 differs,
                        // and the setter receives the list holding the elements just read. If the
                        // getter already returned a list, the elements were added to it in place
                        // and the setter is not called.
                        List<AccountingRecordSubType> list2 = (original1 != list) ? list : null;
                        if (list2 != null) value.AccountingRecordSubTypeList = list2;
                        continue;
                    // Field 2 fills CarrierList the same way. If the field is absent from the
                    // stream, the property is left exactly as it was, not even replaced by an
                    // empty list.
                    case 2:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        // A non-null existing list is added to in place. Any other holder of that
                        // same list instance sees the new carriers.
                        List<CarrierG> list3 = value.CarrierList;
                        List<CarrierG> original2 = list3;
                        if (list3 == null) list3 = new List<CarrierG>();
                        int num2 = source.FieldNumber;
                        do
                        {
                            List<CarrierG> obj = list3;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            CarrierG instance = Read((CarrierG)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num2));
                        List<CarrierG> list4 = (original2 != list3) ? list3 : null;
                        if (list4 != null) value.CarrierList = list4;
                        continue;
                    // Field 3 fills CarrierRelationList. Example: field 3, then field 7, then
                    // field 3 again. The first visit creates and assigns a list. On the second
                    // visit the getter returns a non-null list, provided it yields what was
                    // stored, so the later relations are added to it without another assignment.
                    case 3:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<CarrierRelation> list5 = value.CarrierRelationList;
                        List<CarrierRelation> original3 = list5;
                        if (list5 == null) list5 = new List<CarrierRelation>();
                        int num3 = source.FieldNumber;
                        do
                        {
                            List<CarrierRelation> obj = list5;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            CarrierRelation instance = Read((CarrierRelation)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num3));
                        List<CarrierRelation> list6 = (original3 != list5) ? list5 : null;
                        if (list6 != null) value.CarrierRelationList = list6;
                        continue;
                    // Field 4 fills CashOnDeliveryMeansOfPaymentList. Each do-while pass wraps
                    // exactly one sub-message, so n consecutive field-4 elements add n entries in
                    // the order they were written.
                    case 4:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<CashOnDeliveryMeansOfPayment> list7 = value.CashOnDeliveryMeansOfPaymentList;
                        List<CashOnDeliveryMeansOfPayment> original4 = list7;
                        if (list7 == null) list7 = new List<CashOnDeliveryMeansOfPayment>();
                        int num4 = source.FieldNumber;
                        do
                        {
                            List<CashOnDeliveryMeansOfPayment> obj = list7;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            CashOnDeliveryMeansOfPayment instance = Read((CashOnDeliveryMeansOfPayment)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num4));
                        List<CashOnDeliveryMeansOfPayment> list8 = (original4 != list7) ? list7 : null;
                        if (list8 != null) value.CashOnDeliveryMeansOfPaymentList = list8;
                        continue;
                    // Field 5 fills ClientConfigNameValueList. No key comparison is made, so two
                    // elements with the same name both end up in the list.
                    case 5:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<ClientConfigNameValue> list9 = value.ClientConfigNameValueList;
                        List<ClientConfigNameValue> original5 = list9;
                        if (list9 == null) list9 = new List<ClientConfigNameValue>();
                        int num5 = source.FieldNumber;
                        do
                        {
                            List<ClientConfigNameValue> obj = list9;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            ClientConfigNameValue instance = Read((ClientConfigNameValue)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num5));
                        List<ClientConfigNameValue> list10 = (original5 != list9) ? list9 : null;
                        if (list10 != null) value.ClientConfigNameValueList = list10;
                        continue;
                    // Field 6 fills ColloArticleLockReasonList. Add runs once per pass whatever
                    // the element's content, so each sub-message contributes one entry.
                    case 6:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<ColloArticleLockReason> list11 = value.ColloArticleLockReasonList;
                        List<ColloArticleLockReason> original6 = list11;
                        if (list11 == null) list11 = new List<ColloArticleLockReason>();
                        int num6 = source.FieldNumber;
                        do
                        {
                            List<ColloArticleLockReason> obj = list11;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            ColloArticleLockReason instance = Read((ColloArticleLockReason)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num6));
                        List<ColloArticleLockReason> list12 = (original6 != list11) ? list11 : null;
                        if (list12 != null) value.ColloArticleLockReasonList = list12;
                        continue;
                    // Field 7 fills CountryList. This case is entered only after a field-7 header
                    // has been read, so reaching it always adds at least one country.
                    case 7:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<Country> list13 = value.CountryList;
                        List<Country> original7 = list13;
                        if (list13 == null) list13 = new List<Country>();
                        int num7 = source.FieldNumber;
                        do
                        {
                            List<Country> obj = list13;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            Country instance = Read((Country)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num7));
                        List<Country> list14 = (original7 != list13) ? list13 : null;
                        if (list14 != null) value.CountryList = list14;
                        continue;
                    // Field 8 uses a BindingList, not a List. The steps are the same, but Add on a
                    // BindingList raises ListChanged for each item while RaiseListChangedEvents is
                    // set. Binding one already stored on value therefore reports every element as
                    // it is read.
                    case 8:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        BindingList<DeviceInfoSectionType> list15 = value.DeviceInfoSectionTypeList;
                        BindingList<DeviceInfoSectionType> original8 = list15;
                        if (list15 == null) list15 = new BindingList<DeviceInfoSectionType>();
                        int num8 = source.FieldNumber;
                        do
                        {
                            BindingList<DeviceInfoSectionType> obj = list15;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            DeviceInfoSectionType item = Read((DeviceInfoSectionType)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(item);
                        }
                        while (source.TryReadFieldHeader(num8));
                        // The BindingList is assigned back only when it was created here, so an
                        // existing bound list keeps its identity and subscribers.
                        BindingList<DeviceInfoSectionType> list16 = (original8 != list15) ? list15 : null;
                        if (list16 != null) value.DeviceInfoSectionTypeList = list16;
                        continue;
                    // Field 9 fills DispatchTypeList. Because each case only adds, the final order
                    // within the list follows stream order even when other fields are interleaved.
                    case 9:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<DispatchType> list17 = value.DispatchTypeList;
                        List<DispatchType> original9 = list17;
                        if (list17 == null) list17 = new List<DispatchType>();
                        int num9 = source.FieldNumber;
                        do
                        {
                            List<DispatchType> obj = list17;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            DispatchType instance = Read((DispatchType)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num9));
                        List<DispatchType> list18 = (original9 != list17) ? list17 : null;
                        if (list18 != null) value.DispatchTypeList = list18;
                        continue;
                    case 10:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<InventoryInputType> list19 = value.InventoryInputTypeList;
                        List<InventoryInputType> original10 = list19;
                        if (list19 == null) list19 = new List<InventoryInputType>();
                        int num10 = source.FieldNumber;
                        do
                        {
                            List<InventoryInputType> obj = list19;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            InventoryInputType instance = Read((InventoryInputType)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num10));
                        List<InventoryInputType> list20 = (original10 != list19) ? list19 : null;
                        if (list20 != null) value.InventoryInputTypeList = list20;
                        continue;
                    // Field 11 fills LanguageList in the same add-or-create manner.
                    case 11:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<Language> list21 = value.LanguageList;
                        List<Language> original11 = list21;
                        if (list21 == null) list21 = new List<Language>();
                        int num11 = source.FieldNumber;
                        do
                        {
                            List<Language> obj = list21;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            Language instance = Read((Language)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num11));
                        List<Language> list22 = (original11 != list21) ? list21 : null;
                        if (list22 != null) value.LanguageList = list22;
                        continue;
                    // Field 12 fills NumberRangeList. Field 20 uses the same element type but a
                    // different property, so only the field number decides which list a
                    // NumberRange joins.
                    case 12:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<NumberRange> list23 = value.NumberRangeList;
                        List<NumberRange> original12 = list23;
                        if (list23 == null) list23 = new List<NumberRange>();
                        int num12 = source.FieldNumber;
                        do
                        {
                            List<NumberRange> obj = list23;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            NumberRange instance = Read((NumberRange)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num12));
                        List<NumberRange> list24 = (original12 != list23) ? list23 : null;
                        if (list24 != null) value.NumberRangeList = list24;
                        continue;
                    // Field 13 fills NumberTypeList.
                    case 13:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<NumberType> list25 = value.NumberTypeList;
                        List<NumberType> original13 = list25;
                        if (list25 == null) list25 = new List<NumberType>();
                        int num13 = source.FieldNumber;
                        do
                        {
                            List<NumberType> obj = list25;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            NumberType instance = Read((NumberType)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num13));
                        List<NumberType> list26 = (original13 != list25) ? list25 : null;
                        if (list26 != null) value.NumberTypeList = list26;
                        continue;
                    // Field 14 fills PackageTypeList.
                    case 14:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<PackageType> list27 = value.PackageTypeList;
                        List<PackageType> original14 = list27;
                        if (list27 == null) list27 = new List<PackageType>();
                        int num14 = source.FieldNumber;
                        do
                        {
                            List<PackageType> obj = list27;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            PackageType instance = Read((PackageType)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num14));
                        List<PackageType> list28 = (original14 != list27) ? list27 : null;
                        if (list28 != null) value.PackageTypeList = list28;
                        continue;
                    // Field 15 fills PartyTypeList.
                    case 15:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<PartyType> list29 = value.PartyTypeList;
                        List<PartyType> original15 = list29;
                        if (list29 == null) list29 = new List<PartyType>();
                        int num15 = source.FieldNumber;
                        do
                        {
                            List<PartyType> obj = list29;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            PartyType instance = Read((PartyType)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num15));
                        List<PartyType> list30 = (original15 != list29) ? list29 : null;
                        if (list30 != null) value.PartyTypeList = list30;
                        continue;
                    // Field 16 fills PrinterList.
                    case 16:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<Printer> list31 = value.PrinterList;
                        List<Printer> original16 = list31;
                        if (list31 == null) list31 = new List<Printer>();
                        int num16 = source.FieldNumber;
                        do
                        {
                            List<Printer> obj = list31;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            Printer instance = Read((Printer)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num16));
                        List<Printer> list32 = (original16 != list31) ? list31 : null;
                        if (list32 != null) value.PrinterList = list32;
                        continue;
                    // Field 17 fills ReplicationScheduleList.
                    case 17:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<ReplicationSchedule> list33 = value.ReplicationScheduleList;
                        List<ReplicationSchedule> original17 = list33;
                        if (list33 == null) list33 = new List<ReplicationSchedule>();
                        int num17 = source.FieldNumber;
                        do
                        {
                            List<ReplicationSchedule> obj = list33;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            ReplicationSchedule instance = Read((ReplicationSchedule)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num17));
                        List<ReplicationSchedule> list34 = (original17 != list33) ? list33 : null;
                        if (list34 != null) value.ReplicationScheduleList = list34;
                        continue;
                    // Field 18 is the second BindingList case. An existing bound list on value
                    // gets a ListChanged notification per template added, under the same
                    // RaiseListChangedEvents condition as field 8.
                    case 18:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        BindingList<ResourcePackageTemplate> list35 = value.ResourcePackageTemplateList;
                        BindingList<ResourcePackageTemplate> original18 = list35;
                        if (list35 == null) list35 = new BindingList<ResourcePackageTemplate>();
                        int num18 = source.FieldNumber;
                        do
                        {
                            BindingList<ResourcePackageTemplate> obj = list35;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            ResourcePackageTemplate item = Read((ResourcePackageTemplate)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(item);
                        }
                        while (source.TryReadFieldHeader(num18));
                        BindingList<ResourcePackageTemplate> list36 = (original18 != list35) ? list35 : null;
                        if (list36 != null) value.ResourcePackageTemplateList = list36;
                        continue;
                    // Field 19 is the third BindingList case and fills ResourceTypeList.
                    case 19:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        BindingList<ResourceType> list37 = value.ResourceTypeList;
                        BindingList<ResourceType> original19 = list37;
                        if (list37 == null) list37 = new BindingList<ResourceType>();
                        int num19 = source.FieldNumber;
                        do
                        {
                            BindingList<ResourceType> obj = list37;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            ResourceType item = Read((ResourceType)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(item);
                        }
                        while (source.TryReadFieldHeader(num19));
                        BindingList<ResourceType> list38 = (original19 != list37) ? list37 : null;
                        if (list38 != null) value.ResourceTypeList = list38;
                        continue;
                    // Field 20 fills RetourNumberRangeList with NumberRange elements read by the
                    // same overload as field 12. The two lists stay separate because each case
                    // reads and assigns its own property.
                    case 20:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<NumberRange> list39 = value.RetourNumberRangeList;
                        List<NumberRange> original20 = list39;
                        if (list39 == null) list39 = new List<NumberRange>();
                        int num20 = source.FieldNumber;
                        do
                        {
                            List<NumberRange> obj = list39;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            NumberRange instance = Read((NumberRange)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num20));
                        List<NumberRange> list40 = (original20 != list39) ? list39 : null;
                        if (list40 != null) value.RetourNumberRangeList = list40;
                        continue;
                    // Field 21 fills StatusListCollo. Field 22 reads the same Status element type
                    // into StatusListShipment, so the two lists differ only by field number.
                    case 21:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<Status> list41 = value.StatusListCollo;
                        List<Status> original21 = list41;
                        if (list41 == null) list41 = new List<Status>();
                        int num21 = source.FieldNumber;
                        do
                        {
                            List<Status> obj = list41;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            Status instance = Read((Status)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num21));
                        List<Status> list42 = (original21 != list41) ? list41 : null;
                        if (list42 != null) value.StatusListCollo = list42;
                        continue;
                    // Field 22 fills StatusListShipment, independent of StatusListCollo even when
                    // both hold equal Status values.
                    case 22:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<Status> list43 = value.StatusListShipment;
                        List<Status> original22 = list43;
                        if (list43 == null) list43 = new List<Status>();
                        int num22 = source.FieldNumber;
                        do
                        {
                            List<Status> obj = list43;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            Status instance = Read((Status)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num22));
                        List<Status> list44 = (original22 != list43) ? list43 : null;
                        if (list44 != null) value.StatusListShipment = list44;
                        continue;
                    // Field 23 targets an array property, which cannot grow in place. The elements
                    // are collected into a temporary list and then merged with the existing array
                    // into a new array.
                    case 23:
                        {
                            if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                            Strategy[] array = value.StrategyList;
                            // A fresh temporary list is made on every visit to this case, even
                            // when the array already holds strategies. It only gathers this run of
                            // sub-messages.
                            List<Strategy> list45 = new List<Strategy>();
                            int num23 = source.FieldNumber;
                            do
                            {
                                List<Strategy> obj = list45;
                                SubItemToken token = default(SubItemToken);
                                token = ProtoReader.StartSubItem(source);
                                Strategy instance = Read((Strategy)null, source);
                                ProtoReader.EndSubItem(token, source);
                                obj.Add(instance);
                            }
                            while (source.TryReadFieldHeader(num23));
                            Strategy[] array2 = array;
                            // A missing array counts as zero existing strategies, so the copy
                            // below needs no separate null path.
                            int num25 = (array2 == null) ? 0 : array2.Length;
                            // Reuses num23, no longer needed as a field number once the loop has
                            // ended, as the offset where the new elements start.
                            num23 = num25;
                            // Example: an existing array of 2 strategies plus 3 read now gives a
                            // new array of length 5.
                            Strategy[] array3 = new Strategy[num25 + list45.Count];
                            // Skips the copy when the old length is zero. This also avoids calling
                            // CopyTo on a null array.
                            if (num23 != 0) array.CopyTo(array3, 0);
                            // Places the new strategies after the old ones. In the example they
                            // land at indexes 2 to 4, behind the originals at 0 and 1.
                            list45.CopyTo(array3, num23);
                            Strategy[] array4 = array3;
                            // The array was just created and is never null here, so unlike the
                            // list cases the setter runs on every visit. StrategyList always
                            // receives a new array instance.
                            if (array3 != null)
                                value.StrategyList = array4;
                            continue;
                        }
                    // Field 24 fills TransportUnitList. Here list47 plays the role the originalN
                    // variables play above: the reference before substitution.
                    case 24:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<TransportUnit> list46 = value.TransportUnitList;
                        List<TransportUnit> list47 = list46;
                        if (list46 == null) list46 = new List<TransportUnit>();
                        int num26 = source.FieldNumber;
                        do
                        {
                            List<TransportUnit> obj = list46;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            TransportUnit instance = Read((TransportUnit)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num26));
                        // Non-null only when a new list replaced a missing one. An existing list
                        // was already added to in place.
                        List<TransportUnit> list48 = (list47 != list46) ? list46 : null;
                        if (list48 != null) value.TransportUnitList = list48;
                        continue;
                    // Field 25 fills TransportUnitTypeList, with list50 holding the reference
                    // obtained from the getter.
                    case 25:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<TransportUnitType> list49 = value.TransportUnitTypeList;
                        List<TransportUnitType> list50 = list49;
                        if (list49 == null) list49 = new List<TransportUnitType>();
                        int num27 = source.FieldNumber;
                        do
                        {
                            List<TransportUnitType> obj = list49;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            TransportUnitType instance = Read((TransportUnitType)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num27));
                        List<TransportUnitType> list51 = (list50 != list49) ? list49 : null;
                        if (list51 != null) value.TransportUnitTypeList = list51;
                        continue;
                    // Field 26 fills UnitList, with list53 holding the reference obtained from the
                    // getter.
                    case 26:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<Unit> list52 = value.UnitList;
                        List<Unit> list53 = list52;
                        if (list52 == null) list52 = new List<Unit>();
                        int num28 = source.FieldNumber;
                        do
                        {
                            List<Unit> obj = list52;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            Unit instance = Read((Unit)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num28));
                        List<Unit> list54 = (list53 != list52) ? list52 : null;
                        if (list54 != null) value.UnitList = list54;
                        continue;
                    // Field 27, the highest number handled, fills UserList. Any number above it
                    // falls to the default case.
                    case 27:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        List<User> list55 = value.UserList;
                        List<User> list56 = list55;
                        if (list55 == null) list55 = new List<User>();
                        int num29 = source.FieldNumber;
                        do
                        {
                            List<User> obj = list55;
                            SubItemToken token = default(SubItemToken);
                            token = ProtoReader.StartSubItem(source);
                            User instance = Read((User)null, source);
                            ProtoReader.EndSubItem(token, source);
                            obj.Add(instance);
                        }
                        while (source.TryReadFieldHeader(num29));
                        // The same rule as the other list cases: the setter runs only when
                        // UserList was null on entry.
                        List<User> list57 = (list56 != list55) ? list55 : null;
                        if (list57 != null) value.UserList = list57;
                        continue;
                    // Field numbers with no case are passed over rather than ending the read. The
                    // target is still created, so a message made only of unrecognised fields
                    // yields an empty DataCache.
                    default:
                        if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
                        // SkipField uses the wire type of the header just read to step over the
                        // whole field, including nested data, so the next ReadFieldHeader starts
                        // at a real header.
                        source.SkipField();
                        continue;
                }
            // Covers an empty message, where ReadFieldHeader returned zero at once and no case
            // ran. The caller still gets a new, registered DataCache instead of null.
            if (value == null) { value = new DataCache(); ProtoReader.NoteObject(value, source); }
            // Returns the instance passed in when there was one, so callers merging into an
            // existing cache can ignore the return value or use it.
            return value;
        }
    }
}
