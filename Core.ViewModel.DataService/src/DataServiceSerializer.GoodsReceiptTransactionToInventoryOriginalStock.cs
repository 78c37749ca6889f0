using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Core.ViewModel.DataService
{
    public sealed partial class DataServiceSerializer : ProtoBuf.Meta.TypeModel
    {
        #if !NO_RUNTIME
        private static Core.ViewModel.DataService.GoodsReceiptTransaction Read(Core.ViewModel.DataService.GoodsReceiptTransaction instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.AddToStock = (bool?) source.ReadBoolean();
                    instance.AddToStockSpecified = true;
                } break;
                case 2: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.ArticleID = (int?) source.ReadInt32();
                    instance.ArticleIDSpecified = true;
                } break;
                case 3: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.AvisoID = (int?) source.ReadInt32();
                    instance.AvisoIDSpecified = true;
                } break;
                case 4: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.BacklogReferenceID = (int?) source.ReadInt32();
                    instance.BacklogReferenceIDSpecified = true;
                } break;
                case 5: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.BacklogReferenceTypeID = tmp;
                } break;
                case 6: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.BestBeforeDate = (System.DateTime?) ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.BestBeforeDateSpecified = true;
                } break;
                case 7: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.Charge = tmp;
                } break;
                case 8: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.ChargeTo = tmp;
                } break;
                case 9: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.ColloArticleLockReasonID = tmp;
                } break;
                case 10: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.ColloID = (int?) source.ReadInt32();
                    instance.ColloIDSpecified = true;
                } break;
                case 11: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.ColloNumber = tmp;
                } break;
                case 12: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.ColloSrcID = (int?) source.ReadInt32();
                    instance.ColloSrcIDSpecified = true;
                } break;
                case 13: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.DmgSubStatusID = (int?) source.ReadInt32();
                    instance.DmgSubStatusIDSpecified = true;
                } break;
                case 14: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.ExpirationDate = (System.DateTime?) ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.ExpirationDateSpecified = true;
                } break;
                case 15: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.FifoDate = (System.DateTime?) ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.FifoDateSpecified = true;
                } break;
                case 16: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.GoodsDescription = tmp;
                } break;
                case 17: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.Height = (int?) source.ReadInt32();
                    instance.HeightSpecified = true;
                } break;
                case 18: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.IsDynamicCollo = (bool) source.ReadBoolean();
                    instance.IsDynamicColloSpecified = true;
                } break;
                case 19: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.Length = (int?) source.ReadInt32();
                    instance.LengthSpecified = true;
                } break;
                case 20: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.Message = tmp;
                } break;
                case 21: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.NumberOfColliToCreate = (int?) source.ReadInt32();
                    instance.NumberOfColliToCreateSpecified = true;
                } break;
                case 22: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.OrderPosID = (int?) source.ReadInt32();
                    instance.OrderPosIDSpecified = true;
                } break;
                case 23: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.PackageTypeID = tmp;
                } break;
                case 24: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.ParentColloID = (int?) source.ReadInt32();
                    instance.ParentColloIDSpecified = true;
                } break;
                case 25: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.ParentColloNumber = tmp;
                } break;
                case 26: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.PlannedColloQuantity = (int?) source.ReadInt32();
                    instance.PlannedColloQuantitySpecified = true;
                } break;
                case 27: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.PlannedLocationID = (int?) source.ReadInt32();
                    instance.PlannedLocationIDSpecified = true;
                } break;
                case 28: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.QtySystemUnitInCollo = (decimal?) ProtoBuf.BclHelpers.ReadDecimal(source);
                    instance.QtySystemUnitInColloSpecified = true;
                } break;
                case 29: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.QuantityToCheck = (decimal?) ProtoBuf.BclHelpers.ReadDecimal(source);
                    instance.QuantityToCheckSpecified = true;
                } break;
                case 30: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.SerialNumber = tmp;
                } break;
                case 31: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.SerialNumberTo = tmp;
                } break;
                case 32: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.UnannouncedArticleWarningReceived = (int) source.ReadInt32();
                    instance.UnannouncedArticleWarningReceivedSpecified = true;
                } break;
                case 33: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode1 = tmp;
                } break;
                case 34: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode1To = tmp;
                } break;
                case 35: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode2 = tmp;
                } break;
                case 36: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode2To = tmp;
                } break;
                case 37: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode3 = tmp;
                } break;
                case 38: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode3To = tmp;
                } break;
                case 39: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode4 = tmp;
                } break;
                case 40: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode4To = tmp;
                } break;
                case 41: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.Volume = (decimal?) ProtoBuf.BclHelpers.ReadDecimal(source);
                    instance.VolumeSpecified = true;
                } break;
                case 42: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.WarehouseLocationID = (int?) source.ReadInt32();
                    instance.WarehouseLocationIDSpecified = true;
                } break;
                case 43: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.Weight = (decimal?) ProtoBuf.BclHelpers.ReadDecimal(source);
                    instance.WeightSpecified = true;
                } break;
                case 44: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    instance.Width = (int?) source.ReadInt32();
                    instance.WidthSpecified = true;
                } break;
                default:
                    if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
                    source.SkipField();
                    break;
            }
            if(instance == null) { instance = new Core.ViewModel.DataService.GoodsReceiptTransaction(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        private static void Write(InventoryInputType instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Core.ViewModel.DataService.InventoryInputType)) TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.InventoryInputType), instance.GetType());
            do {
                var tmp = instance.ID;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
            do {
                var tmp = instance.Name;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
        }
        private static Core.ViewModel.DataService.InventoryInputType Read(Core.ViewModel.DataService.InventoryInputType instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryInputType(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.ID = tmp;
                } break;
                case 2: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryInputType(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.Name = tmp;
                } break;
                default:
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryInputType(); ProtoReader.NoteObject(instance, source); }
                    source.SkipField();
                    break;
            }
            if(instance == null) { instance = new Core.ViewModel.DataService.InventoryInputType(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        private static void Write(InventoryOriginalStock instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Core.ViewModel.DataService.InventoryOriginalStock)) TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.InventoryOriginalStock), instance.GetType());
            do {
                var tmp = instance.ArticleNumber;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
            if (instance.BestBeforeDateSpecified)
            {
                var tmp = instance.BestBeforeDate;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteDateTime(tmp.GetValueOrDefault(), dest); }
            }
            do {
                var tmp = instance.Charge;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
            do {
                var tmp = instance.ColloDisplayNumber;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
            if (instance.ExpirationDateSpecified)
            {
                var tmp = instance.ExpirationDate;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteDateTime(tmp.GetValueOrDefault(), dest); }
            }
            do {
                var tmp = instance.LocationName;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
            if (instance.QuantitySpecified)
            {
                var tmp = instance.Quantity;
                ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteDecimal(tmp, dest);
            }
            if (instance.QuantityProcessedSpecified)
            {
                var tmp = instance.QuantityProcessed;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteDecimal(tmp.GetValueOrDefault(), dest); }
            }
            do {
                var tmp = instance.SerialNumber;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
            do {
                var tmp = instance.VariantCode1;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
            do {
                var tmp = instance.VariantCode2;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
            do {
                var tmp = instance.VariantCode3;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
            do {
                var tmp = instance.VariantCode4;
                if(tmp != null) { ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest); ProtoWriter.WriteString(tmp, dest); }
            } while(false);
        }
        private static Core.ViewModel.DataService.InventoryOriginalStock Read(Core.ViewModel.DataService.InventoryOriginalStock instance, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.ArticleNumber = tmp;
                } break;
                case 2: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    instance.BestBeforeDate = (System.DateTime?) ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.BestBeforeDateSpecified = true;
                } break;
                case 3: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.Charge = tmp;
                } break;
                case 4: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.ColloDisplayNumber = tmp;
                } break;
                case 5: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    instance.ExpirationDate = (System.DateTime?) ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.ExpirationDateSpecified = true;
                } break;
                case 6: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.LocationName = tmp;
                } break;
                case 7: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    instance.Quantity = (decimal) ProtoBuf.BclHelpers.ReadDecimal(source);
                    instance.QuantitySpecified = true;
                } break;
                case 8: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    instance.QuantityProcessed = (decimal?) ProtoBuf.BclHelpers.ReadDecimal(source);
                    instance.QuantityProcessedSpecified = true;
                } break;
                case 9: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.SerialNumber = tmp;
                } break;
                case 10: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode1 = tmp;
                } break;
                case 11: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode2 = tmp;
                } break;
                case 12: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode3 = tmp;
                } break;
                case 13: {
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) instance.VariantCode4 = tmp;
                } break;
                default:
                    if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
                    source.SkipField();
                    break;
            }
            if(instance == null) { instance = new Core.ViewModel.DataService.InventoryOriginalStock(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        #endif
    }
}
