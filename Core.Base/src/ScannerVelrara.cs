/*
 * Connects a Velrara barcode reader to the program's IScanner interface. Start opens a barcode
 * decode handle and registers a recurring decode event with scan and timeout handlers; End stops
 * the listener, so Start must run first. Each scan is read from the handle by its request id,
 * stripped of carriage returns, mapped to a BarcodeType and raised through DataReceived, along
 * with the NumberTypeRegExpList as it stands.
 */
using System;
using System.Collections.Generic;
using Velrara.API;
using System.Windows.Forms;

namespace Core.Base
{
    public class ScannerVelrara : IScanner
    {
        public event EventHandler<ScannerDataReceivedEventArgs> DataReceived;

        private DecodeHandle _DecodeHandle;
        private DecodeEvent _DecodeEvent;

        public ScannerType Type
        {
            get { return ScannerType.Velrara; }
        }

        public List<NumberTypeRegExp> NumberTypeRegExpList
        {
            get; set;
        }

        public ScannerVelrara()
        {
            // The list stays null until a caller sets it; it is handed to DataReceived handlers as
            // is.
            this.NumberTypeRegExpList = null;
        }

        public void Start()
        {
            _DecodeHandle = new DecodeHandle(DecodeDeviceCap.Barcode);
            _DecodeEvent = new DecodeEvent(_DecodeHandle, DecodeRequest.PostRecurring, ScannerManager.SafetyControl);
            _DecodeEvent.Scanned += new DecodeScanned(DcdEventScanned);
            _DecodeEvent.TimeOut += new DecodeTimeOut(dcdEvent_TimeOut);
        }

        public void End()
        {
            _DecodeEvent.StopScanListener();
        }

        void dcdEvent_TimeOut(object sender, DecodeEventArgs e)
        {
        }

        void DcdEventScanned(object sender, DecodeEventArgs e)
        {
            // Starts as NoData and is filled by ReadString through ref; NoData and any id not
            // listed in GetBarcoeType become BarcodeType.UNKNOWN.
            var typeCode = CodeId.NoData;

            try
            {
                // Trim removes carriage returns only, and only at either end: "ABC123\r" gives
                // "ABC123". An exception from the read or from a DataReceived handler is caught
                // below, and that scan raises nothing.
                var serial = this._DecodeHandle.ReadString(e.RequestID, ref typeCode).Trim(new[] { '\r' });
                if (this.DataReceived != null)
                    this.DataReceived(this, new ScannerDataReceivedEventArgs(this.GetBarcoeType(typeCode), serial, this.NumberTypeRegExpList));
            }
            catch
            {
            }
        }

        private BarcodeType GetBarcoeType(CodeId c)
        {
            switch (c)
            {
                case CodeId.Codabar:
                    return BarcodeType.Codabar;
                case CodeId.Code128:
                    return BarcodeType.Code128;
                case CodeId.Standard25:
                    return BarcodeType.Code25;
                case CodeId.Interleaved25:
                    return BarcodeType.Code25Interleaved;
                case CodeId.Code39:
                    return BarcodeType.Code39;
                case CodeId.Code93:
                    return BarcodeType.Code93;
                case CodeId.EAN13:
                    return BarcodeType.EAN13;
                case CodeId.EAN8:
                    return BarcodeType.EAN8;
                case CodeId.MSI:
                    return BarcodeType.MSIPlessey;
                case CodeId.UPCA:
                    return BarcodeType.UPCA;
                case CodeId.UPCE:
                    return BarcodeType.UPCE;
                case CodeId.QRCode:
                    return BarcodeType.QRCode;
                default:
                    return BarcodeType.UNKNOWN;
            }
        }
    }
}
