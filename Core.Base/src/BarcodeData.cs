/*
 * Carries the values decoded from one scanned barcode; every field is optional and is set by
 * callers through public setters. ToString turns the object into multi-line text of "Name:value"
 * lines. The barcode type and raw data always come first, then each other field follows in a fixed
 * order, but only when it holds a value. Strings count as set when neither null nor empty, and
 * nullable values when not null.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Core.Base
{
    public class BarcodeData
    {
        #region Public Properties

        /// <summary>
        /// Always printed by ToString, as the enum value's text.
        /// </summary>
        public BarcodeType BarcodeType { get; set; }
        /// <summary>
        /// Raw scanned text. It is printed even when null, which gives the line "Data:" with
        /// nothing after it.
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// IsAppConfig, AppConfigParamList, AvisoNumber, DepotNumber and GrossWeight are not
        /// written by ToString, so values set there do not show up in its output.
        /// </summary>
        public bool IsAppConfig { get; set; }
        public List<BarcodeConfigParam> AppConfigParamList { get; set; }
        public string ArticleNumber { get; set; }
        public string AvisoNumber { get; set; }
        public string ColloNumber { get; set; }
        public string DepotNumber { get; set; }
        public string WarehouseTransportColloNumber { get; set; }
        public string Charge { get; set; }
        /// <summary>
        /// The four dates are nullable; null means not set and makes ToString skip that line.
        /// </summary>
        public DateTime? ManufacturingDate { get; set; }
        public DateTime? PackingDate { get; set; }
        public DateTime? BestBeforeDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string SerialNumber { get; set; }
        public string CustomerPartNumber { get; set; }
        /// <summary>
        /// Nullable decimals keep an absent value distinct from zero: a Quantity of 0 is still
        /// printed as "Quantity:0", while null prints nothing.
        /// </summary>
        public decimal? Quantity { get; set; }
        public decimal? GrossWeight { get; set; }
        public string OrderNumber { get; set; }
        public int? OrderPosID { get; set; }
        public string PicklistNumber { get; set; }
        public int? PicklistID { get; set; }
        public string ShipmentNumber { get; set; }
        public string PackageTypeID { get; set; }
        public string SubStatusMatchCode { get; set; }
        public string InvoiceNumber { get; set; }
        public string ReceiptNumber { get; set; }
        public string RouterCode { get; set; }
        public string TransportNumber { get; set; }
        public string WarehouseLocationNumber { get; set; }
        public string VariantCode1 { get; set; }
        public string VariantCode2 { get; set; }
        public string VariantCode3 { get; set; }
        public string VariantCode4 { get; set; }
        public string ColloArticleLockReasonID { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds the text with one StringBuilder. Each AppendLine adds the platform newline, so
        /// the result has one line per printed field and ends with a newline.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("BarcodeType:" + BarcodeType);
            sb.AppendLine("Data:" + Data);

            // The same guard is used for every string field below. String.IsNullOrEmpty skips both
            // null and "", so a field set to an empty string is treated as unset.
            if (!String.IsNullOrEmpty(ArticleNumber))
            {
                sb.AppendLine("ArticleNumber:" + ArticleNumber);
            }

            if (!String.IsNullOrEmpty(ColloNumber))
            {
                sb.AppendLine("ColloNumber:" + ColloNumber);
            }

            if (!String.IsNullOrEmpty(WarehouseTransportColloNumber))
            {
                sb.AppendLine("WarehouseTransportColloNumber:" + WarehouseTransportColloNumber);
            }

            if (!String.IsNullOrEmpty(Charge))
            {
                sb.AppendLine("Charge:" + Charge);
            }

            // Nullable date guard. The value is formatted by string concatenation, which uses
            // DateTime's default ToString and therefore the current culture's date and time
            // pattern.
            if (ManufacturingDate != null)
            {
                sb.AppendLine("ManufacturingDate:" + ManufacturingDate);
            }

            if (PackingDate != null)
            {
                sb.AppendLine("PackingDate:" + PackingDate);
            }

            if (BestBeforeDate != null)
            {
                sb.AppendLine("BestBeforeDate:" + BestBeforeDate);
            }

            if (ExpirationDate != null)
            {
                sb.AppendLine("ExpirationDate:" + ExpirationDate);
            }

            if (!String.IsNullOrEmpty(SerialNumber))
            {
                sb.AppendLine("SerialNumber:" + SerialNumber);
            }

            if (!String.IsNullOrEmpty(CustomerPartNumber))
            {
                sb.AppendLine("CustomerPartNumber:" + CustomerPartNumber);
            }

            // Example: a Quantity of 12.5 appends "Quantity:12.5" under a culture with a dot
            // separator; cultures with a comma separator give "Quantity:12,5".
            if (Quantity != null)
            {
                sb.AppendLine("Quantity:" + Quantity);
            }

            if (!String.IsNullOrEmpty(OrderNumber))
            {
                sb.AppendLine("OrderNumber:" + OrderNumber);
            }

            if (!String.IsNullOrEmpty(ShipmentNumber))
            {
                sb.AppendLine("ShipmentNumber:" + ShipmentNumber);
            }

            if (!String.IsNullOrEmpty(InvoiceNumber))
            {
                sb.AppendLine("InvoiceNumber:" + InvoiceNumber);
            }

            if (!String.IsNullOrEmpty(ReceiptNumber))
            {
                sb.AppendLine("ReceiptNumber:" + ReceiptNumber);
            }

            if (!String.IsNullOrEmpty(RouterCode))
            {
                sb.AppendLine("RouterCode:" + RouterCode);
            }

            if (!String.IsNullOrEmpty(TransportNumber))
            {
                sb.AppendLine("TransportNumber:" + TransportNumber);
            }

            if (!String.IsNullOrEmpty(WarehouseLocationNumber))
            {
                sb.AppendLine("WarehouseLocationNumber:" + WarehouseLocationNumber);
            }

            if (!String.IsNullOrEmpty(PackageTypeID))
            {
                sb.AppendLine("PackageTypeID:" + PackageTypeID);
            }

            if (!String.IsNullOrEmpty(SubStatusMatchCode))
            {
                sb.AppendLine("SubStatusMatchCode:" + SubStatusMatchCode);
            }

            if (!String.IsNullOrEmpty(PicklistNumber))
            {
                sb.AppendLine("PicklistNumber:" + PicklistNumber);
            }

            if (!String.IsNullOrEmpty(PicklistNumber))
            {
                sb.AppendLine("PicklistID:" + PicklistID);
            }

            if (!String.IsNullOrEmpty(PicklistNumber))
            {
                sb.AppendLine("OrderPosID:" + OrderPosID);
            }

            // The four variant codes are printed independently, so VariantCode3 can appear without
            // VariantCode1 or VariantCode2.
            if (!String.IsNullOrEmpty(VariantCode1))
            {
                sb.AppendLine("VariantCode1:" + VariantCode1);
            }

            if (!String.IsNullOrEmpty(VariantCode2))
            {
                sb.AppendLine("VariantCode2:" + VariantCode2);
            }

            if (!String.IsNullOrEmpty(VariantCode3))
            {
                sb.AppendLine("VariantCode3:" + VariantCode3);
            }

            if (!String.IsNullOrEmpty(VariantCode4))
            {
                sb.AppendLine("VariantCode4:" + VariantCode4);
            }

            if (!String.IsNullOrEmpty(ColloArticleLockReasonID))
            {
                sb.AppendLine("ColloArticleLockReasonID:" + ColloArticleLockReasonID);
            }

            // An object with only BarcodeType and Data set yields exactly two lines.
            return sb.ToString();
        }
        #endregion
    }
}
