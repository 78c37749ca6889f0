namespace Core.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.Base;
    using DataService;

    /// <summary>
    /// ViewModel class for EfficiencyJudging 
    /// </summary>
    public class VMEfficiencyJudging : VMEditorBase
    {

        #region Events

        /// <summary>
        /// Raised when the efficiency judging is done.
        /// </summary>
        /// <remarks></remarks>
        public event EventHandler<EventArgs> EfficiencyJudingDoneCompleted;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets Current Shipment
        /// </summary>
        public Shipment ShipmentCurrent
        {

            get { return _ShipmentCurrent; }
            set
            {
                _ShipmentCurrent = value;
                RaisePropertyChanged("ShipmentCurrent");
            }
        }

        /// <summary>
        /// Gets Selected Item
        /// </summary>
        public ShipmentOrderPos SelectedItem
        {
            // The lookup goes by article name, so positions sharing a name resolve to the first
            // one. With no match, a fresh empty position is returned rather than null.
            get { return _ShipmentCurrent.ShipmentOrderPosList.Where(s => _SelectedItem.OrderPos != null && s.OrderPosArticleName == _SelectedItem.OrderPos.ArticleName).FirstOrDefault() ?? new ShipmentOrderPos(); }
            set
            {
                _SelectedItem = value;
                // A position without OrderPos keeps the previous article name, but the change
                // event is still raised.
                if (_SelectedItem.OrderPos != null)
                {
                    _CurrentArticleName = _SelectedItem.OrderPos.ArticleName;
                }
                RaisePropertyChanged("CurrentArticleName");
            }
        }

        /// <summary>
        /// Gets current ArticleName
        /// </summary>
        public string CurrentArticleName { get { return _CurrentArticleName; } }
        #endregion

        #region Methods
        private Shipment _ShipmentCurrent = new Shipment();
        /// <summary>
        /// The selection starts with an empty OrderPos, so SelectedItem can be read before any
        /// assignment.
        /// </summary>
        private ShipmentOrderPos _SelectedItem = new ShipmentOrderPos() { OrderPos = new OrderPos() };
        private string _CurrentArticleName = "";

        /// <summary>
        /// Create ViewModel instance with passed dataobject
        /// </summary>
        /// <param name="shipment">The Shipment instance.</param>
        public VMEfficiencyJudging(Shipment shipment)
        {
            ShipmentCurrent = shipment;
        }

        /// <summary>
        /// Refresh All
        /// </summary>
        public void Refresh()
        {
            RaisePropertyChanged("ShipmentCurrent");
            RaisePropertyChanged("CurrentArticleName");
        }


        /// <summary>
        /// Reset Shipment
        /// </summary>
        public void Reset()
        {
            // The list is created explicitly so that grading and lookups after a reset find an
            // empty list rather than null.
            ShipmentCurrent = new Shipment() { ShipmentOrderPosList = new List<ShipmentOrderPos>() };
            StatusText = "";
        }

        /// <summary>
        /// Queues the judged shipment for sending.
        /// </summary>
        public void EfficiencyJudgingDone()
        {
            try
            {
                IsProcessing = true;
                // Queued shipments are sent later by the data store. A failure here is only logged
                // and never shown.
                DataStoreManager.AddToSendingQueue(ShipmentCurrent, SystemReplicationTypes.EfficiencyShipment);
            }
            catch (Exception exception)
            {
                LogManagerBase.WriteToLog(exception);
            }
            finally
            {
                IsProcessing = false;

                // The done event fires even when queueing failed, so listeners cannot tell success
                // from failure.
                if (this.EfficiencyJudingDoneCompleted != null)
                    this.EfficiencyJudingDoneCompleted(this, new EventArgs());
            }
        }

        /// <summary>
        /// Change Grade
        /// </summary>
        /// <param name="quantity">Step added to the grade of the selected item</param>
        public void ChangeGrade(int quantity)
        {
            try
            {
                // Update Packing
                var sopCurrent = ShipmentCurrent.ShipmentOrderPosList.FirstOrDefault(sop => sop.OrderPosArticleName == this.SelectedItem.OrderPosArticleName);
                // Grades wrap around the range 0 to 10. For example, 0 - 1 gives 10 and 10 + 1
                // gives 0. A step larger than 1 wraps to the boundary, not by modulo.
                if (sopCurrent != null)
                    sopCurrent.OrderPos.QuantityPacked += quantity;

                // Below 0 wraps to 10
                var sopMinimum = ShipmentCurrent.ShipmentOrderPosList.FirstOrDefault(sop => sop.OrderPosArticleName == this.SelectedItem.OrderPosArticleName);
                if (sopMinimum != null && sopMinimum.OrderPos.QuantityPacked < 0)
                {
                    var sopToTen = ShipmentCurrent.ShipmentOrderPosList.FirstOrDefault(sop => sop.OrderPosArticleName == this.SelectedItem.OrderPosArticleName);
                    if (sopToTen != null)
                        sopToTen.OrderPos.QuantityPacked = 10;
                }

                // More than 10 wraps to 0
                var sopMax = ShipmentCurrent.ShipmentOrderPosList.FirstOrDefault(sop => sop.OrderPosArticleName == this.SelectedItem.OrderPosArticleName);
                if (sopMax != null && sopMax.OrderPos.QuantityPacked > 10)
                {
                    var sopToZero = ShipmentCurrent.ShipmentOrderPosList.FirstOrDefault(sop => sop.OrderPosArticleName == this.SelectedItem.OrderPosArticleName);
                    if (sopToZero != null)
                        sopToZero.OrderPos.QuantityPacked = 0;
                }

                // Update delivered
                var sopLast = ShipmentCurrent.ShipmentOrderPosList.FirstOrDefault(sop => sop.OrderPosArticleName == this.SelectedItem.OrderPosArticleName);
                // The quantities are decimal, so the division is exact: delivered is the ordered
                // quantity reduced in proportion to the grade, and grade 10 gives zero.
                if (sopLast != null)
                    sopLast.OrderPos.QuantityDelivered = sopLast.OrderPos.QuantityOrdered * (1 - sopLast.OrderPos.QuantityPacked/10);

            }
            catch { }

            // Errors above are swallowed and the view refreshes anyway, so a failed change shows
            // the old values.
            Refresh();

        }

        /// <summary>
        /// Process recieved data from scan gun
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            var barcode = e.Barcode.BarcodeData;

            bool isFound = false;

            // Any non-null data counts as found, so only a null payload plays the error sound.
            if (barcode.Data != null)
            {
                isFound = true;
            }

            if (isFound)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }

        }

        #endregion
    }
}
