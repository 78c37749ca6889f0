/*
 * Converts ArticlePart, ArticleVersion, Aviso and AvisoPos objects to and from the protocol-buffer
 * wire format, with one static Write and one static Read per type. Each Write emits the set
 * properties as numbered fields in ascending order, and nested objects go through the matching
 * Write overload inside a length-prefixed sub-item. Each Read loops over field headers, creating
 * its target only when it first needs one, and merges nested sub-items into objects already
 * present. The nesting runs from Aviso to its AvisoPos list, from AvisoPos to ArticleVersion, and
 * from ArticleVersion to Article and Unit. Within each type, the field numbers follow the
 * alphabetical order of the property names, and they form the wire contract, so renumbering them
 * would make existing data unreadable.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Core.ViewModel.DataService {
    public sealed partial class DataServiceSerializer : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Writes only the body of an ArticlePart, because the caller has already written the field
        /// header and opened the sub-item. A string is skipped when it is null, and a value-type
        /// property is written only when its matching Specified flag is true, so an unset ArticleID
        /// and an ArticleID of 0 stay distinguishable on the wire.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ArticlePart value, ProtoBuf.ProtoWriter writer) {
            // Requires the exact type: a subclass instance throws instead of being written with
            // its extra members silently dropped. The value must not be null, because GetType is
            // called on it before anything else.
            if(value.GetType()!=typeof(global::Core.ViewModel.DataService.ArticlePart)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticlePart),value.GetType());
            string articleGroupName=value.ArticleGroupName;
            if(articleGroupName!=null) {
                // The tag for field 1 with a length-delimited wire type is (1<<3)|2 = 0x0A,
                // followed by the UTF-8 byte length and the bytes themselves.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(articleGroupName,writer);
            }
            if(value.ArticleIDSpecified) {
                int articleID=value.ArticleID;
                // The tag for field 2 as a varint is (2<<3)|0 = 0x10, and an ArticleID of 300
                // becomes the two bytes 0xAC 0x02. Negative ints are sign-extended and take ten
                // bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
                ProtoBuf.ProtoWriter.WriteInt32(articleID,writer);
            }
            string articleName=value.ArticleName;
            if(articleName!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(articleName,writer);
            }
            string articleNumber=value.ArticleNumber;
            if(articleNumber!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(articleNumber,writer);
            }
            if(value.QuantitySpecified) {
                decimal quantity=value.Quantity;
                // A decimal uses the length-delimited wire type because BclHelpers encodes it as a
                // small nested message of its parts rather than as a single varint, and
                // ReadDecimal expects exactly that framing.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.String,writer);
                ProtoBuf.BclHelpers.WriteDecimal(quantity,writer);
            }
        }
        
        /// <summary>
        /// Fills the given instance, or creates one, from the fields of the current message. The
        /// loop ends when ReadFieldHeader returns 0, which happens at the end of the message or of
        /// the enclosing sub-item. If a scalar field repeats, the last occurrence wins.
        /// </summary>
        private static global::Core.ViewModel.DataService.ArticlePart Read(global::Core.ViewModel.DataService.ArticlePart value, ProtoBuf.ProtoReader reader) {
            int num;
            while((num=reader.ReadFieldHeader())>0) {
                switch(num) {
                    default:
                        // Every branch repeats this lazy creation, so the instance exists and is
                        // registered with the reader through NoteObject before any of its data is
                        // stored. An unknown field number still creates the instance, and
                        // SkipField then consumes that field's payload by its wire type so that
                        // the next header lines up.
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticlePart)(value=new global::Core.ViewModel.DataService.ArticlePart())),reader);
                        reader.SkipField();
                        continue;
                    case 1:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticlePart)(value=new global::Core.ViewModel.DataService.ArticlePart())),reader);
                        string articleGroupName=reader.ReadString();
                        // The property is only overwritten when ReadString gives a non-null
                        // result, so a value already present on a passed-in instance is otherwise
                        // kept.
                        if(articleGroupName!=null) value.ArticleGroupName=articleGroupName;
                        continue;
                    case 2:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticlePart)(value=new global::Core.ViewModel.DataService.ArticlePart())),reader);
                        value.ArticleID=reader.ReadInt32();
                        // The flag is set together with the value, so a later Write emits the
                        // field again, even when the value read was 0.
                        value.ArticleIDSpecified=true;
                        continue;
                    case 3:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticlePart)(value=new global::Core.ViewModel.DataService.ArticlePart())),reader);
                        string articleName=reader.ReadString();
                        if(articleName!=null) value.ArticleName=articleName;
                        continue;
                    case 4:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticlePart)(value=new global::Core.ViewModel.DataService.ArticlePart())),reader);
                        string articleNumber=reader.ReadString();
                        if(articleNumber!=null) value.ArticleNumber=articleNumber;
                        continue;
                    case 5:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticlePart)(value=new global::Core.ViewModel.DataService.ArticlePart())),reader);
                        // Consumes the length-delimited block that BclHelpers.WriteDecimal
                        // produced for field 5, and marks Quantity as present.
                        value.Quantity=ProtoBuf.BclHelpers.ReadDecimal(reader);
                        value.QuantitySpecified=true;
                        continue;
                }
            }
            // For a zero-length message the loop never runs and the instance is created here, so
            // this method never returns null. For example, input containing only field 5 yields a
            // new ArticlePart with Quantity set and every other property as the constructor left
            // it.
            if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticlePart)(value=new global::Core.ViewModel.DataService.ArticlePart())),reader);
            return value;
        }
        
        /// <summary>
        /// Writes an ArticleVersion. Fields 1 (Article) and 6 (SystemUnit) are nested messages
        /// serialized by the Write overloads for those types, while fields 2 to 5 are plain strings
        /// and an int.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ArticleVersion value, ProtoBuf.ProtoWriter writer) {
            if(value.GetType()!=typeof(global::Core.ViewModel.DataService.ArticleVersion)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticleVersion),value.GetType());
            global::Core.ViewModel.DataService.Article article=value.Article;
            if(article!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,writer);
                // StartSubItem opens a length-prefixed region, and the same token must reach
                // EndSubItem after the nested body so that the writer can settle the length.
                // Swapping or skipping tokens corrupts the framing of everything that follows.
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(article,writer);
                Write(article,writer);
                ProtoBuf.ProtoWriter.EndSubItem(token,writer);
            }
            string articleGroupName=value.ArticleGroupName;
            if(articleGroupName!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(articleGroupName,writer);
            }
            // ID follows the same rule as ArticleID above: it is written only when IDSpecified is
            // true, whatever its value.
            if(value.IDSpecified) {
                int id=value.ID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
                ProtoBuf.ProtoWriter.WriteInt32(id,writer);
            }
            string name=value.Name;
            if(name!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(name,writer);
            }
            string number=value.Number;
            if(number!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(number,writer);
            }
            global::Core.ViewModel.DataService.Unit systemUnit=value.SystemUnit;
            if(systemUnit!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.String,writer);
                // SystemUnit is framed exactly like Article, under field 6, and uses its own token
                // because the sub-item for field 1 is already closed.
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(systemUnit,writer);
                Write(systemUnit,writer);
                ProtoBuf.ProtoWriter.EndSubItem(token,writer);
            }
        }
        
        /// <summary>
        /// Reads an ArticleVersion using the same loop and lazy creation as the ArticlePart reader,
        /// plus two nested sub-items.
        /// </summary>
        private static global::Core.ViewModel.DataService.ArticleVersion Read(global::Core.ViewModel.DataService.ArticleVersion value, ProtoBuf.ProtoReader reader) {
            int num;
            while((num=reader.ReadFieldHeader())>0) {
                switch(num) {
                    default:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticleVersion)(value=new global::Core.ViewModel.DataService.ArticleVersion())),reader);
                        reader.SkipField();
                        continue;
                    case 1:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticleVersion)(value=new global::Core.ViewModel.DataService.ArticleVersion())),reader);
                        // The current Article is handed to the nested Read, so an incoming
                        // sub-message merges into the existing object instead of replacing it.
                        // When there is no current Article, the nested Read creates one.
                        global::Core.ViewModel.DataService.Article existingArticle=value.Article;
                        // StartSubItem reads the length prefix and limits the reader to it, so the
                        // nested loop's ReadFieldHeader returns 0 at the sub-item's end.
                        // EndSubItem then returns the reader to the outer message.
                        ProtoBuf.SubItemToken articleToken=ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.Article article=Read(existingArticle,reader);
                        ProtoBuf.ProtoReader.EndSubItem(articleToken,reader);
                        // Assigning only a non-null result leaves an existing Article in place.
                        // When an existing one was passed in, it is normally the same object
                        // anyway.
                        if(article!=null) value.Article=article;
                        continue;
                    case 2:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticleVersion)(value=new global::Core.ViewModel.DataService.ArticleVersion())),reader);
                        string articleGroupName=reader.ReadString();
                        if(articleGroupName!=null) value.ArticleGroupName=articleGroupName;
                        continue;
                    case 3:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticleVersion)(value=new global::Core.ViewModel.DataService.ArticleVersion())),reader);
                        value.ID=reader.ReadInt32();
                        value.IDSpecified=true;
                        continue;
                    case 4:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticleVersion)(value=new global::Core.ViewModel.DataService.ArticleVersion())),reader);
                        string name=reader.ReadString();
                        if(name!=null) value.Name=name;
                        continue;
                    case 5:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticleVersion)(value=new global::Core.ViewModel.DataService.ArticleVersion())),reader);
                        string number=reader.ReadString();
                        if(number!=null) value.Number=number;
                        continue;
                    case 6:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticleVersion)(value=new global::Core.ViewModel.DataService.ArticleVersion())),reader);
                        // Same merge pattern as field 1, applied to SystemUnit: its existing Unit
                        // is passed into the nested Read, and the result is stored only when it is
                        // non-null.
                        global::Core.ViewModel.DataService.Unit existingSystemUnit=value.SystemUnit;
                        ProtoBuf.SubItemToken systemUnitToken=ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.Unit systemUnit=Read(existingSystemUnit,reader);
                        ProtoBuf.ProtoReader.EndSubItem(systemUnitToken,reader);
                        if(systemUnit!=null) value.SystemUnit=systemUnit;
                        continue;
                }
            }
            if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.ArticleVersion)(value=new global::Core.ViewModel.DataService.ArticleVersion())),reader);
            return value;
        }
        
        /// <summary>
        /// Writes an Aviso as fields 1 to 14. Field 1 is written once per list element rather than
        /// as a single packed block, and fields 2 and 13 are nested messages.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.Aviso value, ProtoBuf.ProtoWriter writer) {
            if(value.GetType()!=typeof(global::Core.ViewModel.DataService.Aviso)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.Aviso),value.GetType());
            System.Collections.Generic.List<global::Core.ViewModel.DataService.AvisoPos> avisoPosList=value.AvisoPosList;
            // A null list and an empty list both produce no field 1 at all, so neither form
            // survives a round trip distinctly, and reading leaves AvisoPosList exactly as it was.
            if(avisoPosList!=null) {
                // Walks the list with List<T>.Enumerator, so changing the list during the write
                // makes MoveNext throw InvalidOperationException.
                System.Collections.Generic.List<global::Core.ViewModel.DataService.AvisoPos>.Enumerator enumerator=avisoPosList.GetEnumerator();
                while(enumerator.MoveNext()) {
                    global::Core.ViewModel.DataService.AvisoPos current=enumerator.Current;
                    // Each position gets its own tag and length prefix. For example, three
                    // positions yield three consecutive field-1 entries, each starting with 0x0A.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,writer);
                    ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(current,writer);
                    Write(current,writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token,writer);
                }
            }
            global::Core.ViewModel.DataService.CarrierG carrier=value.Carrier;
            if(carrier!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,writer);
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(carrier,writer);
                Write(carrier,writer);
                ProtoBuf.ProtoWriter.EndSubItem(token,writer);
            }
            string carrierName=value.CarrierName;
            if(carrierName!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(carrierName,writer);
            }
            if(value.ClientIDSpecified) {
                int clientID=value.ClientID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,writer);
                ProtoBuf.ProtoWriter.WriteInt32(clientID,writer);
            }
            if(value.ColliCountAnnouncedSpecified) {
                int colliCountAnnounced=value.ColliCountAnnounced;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,writer);
                ProtoBuf.ProtoWriter.WriteInt32(colliCountAnnounced,writer);
            }
            if(value.ColliCountDeliveredSpecified) {
                int colliCountDelivered=value.ColliCountDelivered;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.Variant,writer);
                ProtoBuf.ProtoWriter.WriteInt32(colliCountDelivered,writer);
            }
            string deliveryNoteNumber=value.DeliveryNoteNumber;
            if(deliveryNoteNumber!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(deliveryNoteNumber,writer);
            }
            // A bool is written as the varint 0 or 1 under field 8, but only when
            // HasColloAnnouncedSpecified is true.
            if(value.HasColloAnnouncedSpecified) {
                bool hasColloAnnounced=value.HasColloAnnounced;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8,ProtoBuf.WireType.Variant,writer);
                ProtoBuf.ProtoWriter.WriteBoolean(hasColloAnnounced,writer);
            }
            if(value.IDSpecified) {
                int id=value.ID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9,ProtoBuf.WireType.Variant,writer);
                ProtoBuf.ProtoWriter.WriteInt32(id,writer);
            }
            if(value.IsUnannouncedArticleAllowedSpecified) {
                bool isUnannouncedArticleAllowed=value.IsUnannouncedArticleAllowed;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10,ProtoBuf.WireType.Variant,writer);
                ProtoBuf.ProtoWriter.WriteBoolean(isUnannouncedArticleAllowed,writer);
            }
            string number=value.Number;
            if(number!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(number,writer);
            }
            // A nullable value needs both the flag and HasValue. When the flag is true but the
            // value is null, nothing is written, and the reader then sees no field 12 at all.
            if(value.NumberOfPositionsSpecified) {
                int? numberOfPositions=value.NumberOfPositions;
                if(numberOfPositions.HasValue) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12,ProtoBuf.WireType.Variant,writer);
                    ProtoBuf.ProtoWriter.WriteInt32(numberOfPositions.GetValueOrDefault(),writer);
                }
            }
            // WMLocation (field 13) and WMLocationCode (field 14) are written independently, so
            // either one, both or neither may appear.
            global::Core.ViewModel.DataService.Location wmLocation=value.WMLocation;
            if(wmLocation!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13,ProtoBuf.WireType.String,writer);
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(wmLocation,writer);
                Write(wmLocation,writer);
                ProtoBuf.ProtoWriter.EndSubItem(token,writer);
            }
            string wmLocationCode=value.WMLocationCode;
            if(wmLocationCode!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(wmLocationCode,writer);
            }
        }
        
        /// <summary>
        /// Reads an Aviso using the same loop and lazy creation as the other readers. Field 1 is
        /// handled differently: it collects a run of consecutive position entries into a list.
        /// </summary>
        private static global::Core.ViewModel.DataService.Aviso Read(global::Core.ViewModel.DataService.Aviso value, ProtoBuf.ProtoReader reader) {
            int num;
            while((num=reader.ReadFieldHeader())>0) {
                switch(num) {
                    default:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        reader.SkipField();
                        continue;
                    case 1:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        global::Core.ViewModel.DataService.Aviso target=value;
                        // An existing list is reused and appended to, so reading into an Aviso
                        // that already has positions adds the decoded ones after them instead of
                        // replacing them.
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.AvisoPos> list=target.AvisoPosList;
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.AvisoPos> originalList=list;
                        // A new list is created only when the property was null, and the reference
                        // test further down relies on that.
                        if(list==null) list=new System.Collections.Generic.List<global::Core.ViewModel.DataService.AvisoPos>();
                        // Remembers the current field number so that the do-while loop can consume
                        // a whole run of entries that share it.
                        int fieldNumber=reader.FieldNumber;
                        do {
                            ProtoBuf.SubItemToken positionToken=ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each entry is read with null as the target, so every entry becomes a
                            // new AvisoPos and is never merged into an element already in the
                            // list.
                            global::Core.ViewModel.DataService.AvisoPos position=Read((global::Core.ViewModel.DataService.AvisoPos)null,reader);
                            ProtoBuf.ProtoReader.EndSubItem(positionToken,reader);
                            list.Add(position);
                        } while(reader.TryReadFieldHeader(fieldNumber));
                        // The comparison is by reference. If the list was already attached to the
                        // Aviso, no assignment is needed. For example, with AvisoPosList null and
                        // two entries, a new two-item list is assigned, and a later, non-adjacent
                        // field 1 re-enters this case and appends to that same list.
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.AvisoPos> newList=(object)originalList==(object)list?null:list;
                        if(newList!=null) target.AvisoPosList=newList;
                        continue;
                    case 2:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        // The current Carrier is passed in so that a field-2 sub-message merges
                        // into it, following the pattern used for Article.
                        global::Core.ViewModel.DataService.CarrierG existingCarrier=value.Carrier;
                        ProtoBuf.SubItemToken carrierToken=ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.CarrierG carrier=Read(existingCarrier,reader);
                        ProtoBuf.ProtoReader.EndSubItem(carrierToken,reader);
                        if(carrier!=null) value.Carrier=carrier;
                        continue;
                    case 3:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        string carrierName=reader.ReadString();
                        if(carrierName!=null) value.CarrierName=carrierName;
                        continue;
                    case 4:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        value.ClientID=reader.ReadInt32();
                        value.ClientIDSpecified=true;
                        continue;
                    case 5:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        value.ColliCountAnnounced=reader.ReadInt32();
                        value.ColliCountAnnouncedSpecified=true;
                        continue;
                    case 6:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        value.ColliCountDelivered=reader.ReadInt32();
                        value.ColliCountDeliveredSpecified=true;
                        continue;
                    case 7:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        string deliveryNoteNumber=reader.ReadString();
                        if(deliveryNoteNumber!=null) value.DeliveryNoteNumber=deliveryNoteNumber;
                        continue;
                    case 8:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        value.HasColloAnnounced=reader.ReadBoolean();
                        value.HasColloAnnouncedSpecified=true;
                        continue;
                    case 9:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        value.ID=reader.ReadInt32();
                        value.IDSpecified=true;
                        continue;
                    case 10:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        value.IsUnannouncedArticleAllowed=reader.ReadBoolean();
                        value.IsUnannouncedArticleAllowedSpecified=true;
                        continue;
                    case 11:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        string number=reader.ReadString();
                        if(number!=null) value.Number=number;
                        continue;
                    case 12:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        // The int is wrapped into int?, and its flag is set as well, so
                        // NumberOfPositions reads back as present even when it is 0.
                        value.NumberOfPositions=new int?(reader.ReadInt32());
                        value.NumberOfPositionsSpecified=true;
                        continue;
                    case 13:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        // Same merge pattern as Carrier, applied to WMLocation under field 13.
                        global::Core.ViewModel.DataService.Location existingLocation=value.WMLocation;
                        ProtoBuf.SubItemToken locationToken=ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.Location wmLocation=Read(existingLocation,reader);
                        ProtoBuf.ProtoReader.EndSubItem(locationToken,reader);
                        if(wmLocation!=null) value.WMLocation=wmLocation;
                        continue;
                    case 14:
                        if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
                        string wmLocationCode=reader.ReadString();
                        if(wmLocationCode!=null) value.WMLocationCode=wmLocationCode;
                        continue;
                }
            }
            // As in the other readers, an empty message still produces a new Aviso, so callers
            // never receive null.
            if(value==null) ProtoBuf.ProtoReader.NoteObject(((global::Core.ViewModel.DataService.Aviso)(value=new global::Core.ViewModel.DataService.Aviso())),reader);
            return value;
        }
        
        /// <summary>
        /// Writes an AvisoPos as fields 1 to 20. Field 6 nests an ArticleVersion, which nests its
        /// own Article and Unit, so one position can carry three levels of sub-items.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.AvisoPos value, ProtoBuf.ProtoWriter writer) {
            if(value.GetType()!=typeof(global::Core.ViewModel.DataService.AvisoPos)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.AvisoPos),value.GetType());
            // ArticleID is an int? here, unlike in ArticlePart, so it needs both the flag and a
            // value. A true flag with a null value writes nothing.
            if(value.ArticleIDSpecified) {
                int? articleID=value.ArticleID;
                if(articleID.HasValue) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
                    ProtoBuf.ProtoWriter.WriteInt32(articleID.GetValueOrDefault(),writer);
                }
            }
            string articleName=value.ArticleName;
            if(articleName!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(articleName,writer);
            }
            string articleNumber=value.ArticleNumber;
            if(articleNumber!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(articleNumber,writer);
            }
            string articleSystemUnitShortname=value.ArticleSystemUnitShortname;
            if(articleSystemUnitShortname!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(articleSystemUnitShortname,writer);
            }
            string articleVC1=value.ArticleVC1;
            if(articleVC1!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(articleVC1,writer);
            }
            // Written through the ArticleVersion overload above, inside its own length-prefixed
            // sub-item under field 6.
            global::Core.ViewModel.DataService.ArticleVersion articleVersion=value.ArticleVersion;
            if(articleVersion!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.String,writer);
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(articleVersion,writer);
                Write(articleVersion,writer);
                ProtoBuf.ProtoWriter.EndSubItem(token,writer);
            }
            if(value.AvisoIDSpecified) {
                int avisoID=value.AvisoID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7,ProtoBuf.WireType.Variant,writer);
                ProtoBuf.ProtoWriter.WriteInt32(avisoID,writer);
            }
            string avisoNumber=value.AvisoNumber;
            if(avisoNumber!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(avisoNumber,writer);
            }
            // GrossWeightAnnounced combines the nullable rule with the decimal framing: it is
            // written only when the flag is true and a value exists, and the decimal is
            // length-delimited under field 9.
            if(value.GrossWeightAnnouncedSpecified) {
                decimal? grossWeightAnnounced=value.GrossWeightAnnounced;
                if(grossWeightAnnounced.HasValue) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9,ProtoBuf.WireType.String,writer);
                    ProtoBuf.BclHelpers.WriteDecimal(grossWeightAnnounced.GetValueOrDefault(),writer);
                }
            }
            string orderNumber=value.OrderNumber;
            if(orderNumber!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(orderNumber,writer);
            }
            string orderPosCustomDataVC1=value.OrderPosCustomDataVC1;
            // The four custom-data strings take consecutive fields 11 to 14, and each is skipped
            // independently when it is null.
            if(orderPosCustomDataVC1!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(orderPosCustomDataVC1,writer);
            }
            string orderPosCustomDataVC2=value.OrderPosCustomDataVC2;
            if(orderPosCustomDataVC2!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(orderPosCustomDataVC2,writer);
            }
            string orderPosCustomDataVC3=value.OrderPosCustomDataVC3;
            if(orderPosCustomDataVC3!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(orderPosCustomDataVC3,writer);
            }
            string orderPosCustomDataVC4=value.OrderPosCustomDataVC4;
            if(orderPosCustomDataVC4!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(orderPosCustomDataVC4,writer);
            }
            if(value.OrderPosIDSpecified) {
                int orderPosID=value.OrderPosID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(15,ProtoBuf.WireType.Variant,writer);
                ProtoBuf.ProtoWriter.WriteInt32(orderPosID,writer);
            }
            string orderPosNumber=value.OrderPosNumber;
            if(orderPosNumber!=null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(orderPosNumber,writer);
            }
            // OrderPosUpperDeviationQuantity follows the same flag-plus-HasValue rule as
            // GrossWeightAnnounced, under field 17.
            if(value.OrderPosUpperDeviationQuantitySpecified) {
                decimal? orderPosUpperDeviationQuantity=value.OrderPosUpperDeviationQuantity;
                if(orderPosUpperDeviationQuantity.HasValue) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(17,ProtoBuf.WireType.String,writer);
                    ProtoBuf.BclHelpers.WriteDecimal(orderPosUpperDeviationQuantity.GetValueOrDefault(),writer);
                }
            }
            // The three quantity decimals are non-nullable, so only their flags gate them. A
            // quantity of 0 with its flag true is still written, as a decimal block under field
            // 18, 19 or 20.
            if(value.QuantityAnnouncedSpecified) {
                decimal quantityAnnounced=value.QuantityAnnounced;
                ProtoBuf.ProtoWriter.WriteFieldHeader(18,ProtoBuf.WireType.String,writer);
                ProtoBuf.BclHelpers.WriteDecimal(quantityAnnounced,writer);
            }
            if(value.QuantityDeliveredSpecified) {
                decimal quantityDelivered=value.QuantityDelivered;
                ProtoBuf.ProtoWriter.WriteFieldHeader(19,ProtoBuf.WireType.String,writer);
                ProtoBuf.BclHelpers.WriteDecimal(quantityDelivered,writer);
            }
            if(value.QuantityOpenSpecified) {
                decimal quantityOpen=value.QuantityOpen;
                ProtoBuf.ProtoWriter.WriteFieldHeader(20,ProtoBuf.WireType.String,writer);
                ProtoBuf.BclHelpers.WriteDecimal(quantityOpen,writer);
            }
        }
    }
}
