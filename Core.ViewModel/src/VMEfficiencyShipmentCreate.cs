/*
 * Loads one order of the session's client by ID, gathers the distinct article groups of its
 * positions, and builds a shipment from the positions of the chosen group, using a scanned room
 * number as the shipment number. Load queries the data service, sets OrderCurrent and then calls
 * ArticleGroupLoad, which fills ArticleGroupList. Both methods raise OrderLookupCompleted in their
 * finally blocks, so a successful load raises it twice. CreateEfficiencyShipment reads
 * OrderCurrent, ArticleGroupCurrent and RoomNumber, so all three must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections;

using Core.Resource;
using Core.Base;
using Core.ViewModel.DataService;

namespace Core.ViewModel
{
	public class VMEfficiencyShipmentCreate : VMEditorBase
    {
        #region private

        /// <summary>
        /// Exposed through RoomNumberValidator; the RoomNumber setter in this class does not apply
        /// it.
        /// </summary>
        private StringValidator _RoomNumberValidator = new StringValidator(false, 2, 255);
        private String _Roomnumber = "";
        private Order _OrderCurrent = new Order();
        private ArticleGroup _ArticleGroupCurrent = new ArticleGroup();
        /// <summary>
        /// ArticleGroupLoad adds to this list in place when groups are found, and replaces it only
        /// when none are found.
        /// </summary>
        private BindingList<ArticleGroup> _ArticleGroupList = new BindingList<ArticleGroup>();
        #endregion
        
        #region events
        
        /// <summary>
        /// Raised at the end of Load and of ArticleGroupLoad on every path, including failures.
        /// </summary>
        public event EventHandler<EventArgs> OrderLookupCompleted;

		#endregion
		
		#region public
       
        public StringValidator RoomNumberValidator
        {
            get { return _RoomNumberValidator; }
        }
        
        public String RoomNumber
        {
            get { return _Roomnumber; }
            set
            {
                _Roomnumber = value;
                base.RaisePropertyChanged("RoomNumber");
            }
        }

        public Order OrderCurrent
        {
            get { return _OrderCurrent; }
            set { _OrderCurrent = value; }
        }

        public ArticleGroup ArticleGroupCurrent
        {
            get { return _ArticleGroupCurrent; }
            set { _ArticleGroupCurrent = value; }
        }

        public BindingList<ArticleGroup> ArticleGroupList
        {
            get { return _ArticleGroupList; }
            set
            {
                // Only replacing the whole list raises this notification; adding items relies on
                // the BindingList's own change events.
                _ArticleGroupList = value;
                base.RaisePropertyChanged("ArticleGroupList");
            }
		}
        #endregion

        /// <summary>
        /// Runs the base load first, then asks the service for orders that match both the session
        /// client's ID and the given ID. A match sets OrderCurrent and fills the group list; no
        /// match leaves an empty Order.
        /// </summary>
        public override void Load(Object id)
		{
			//Load Default
			base.Load(id);

			try
			{
				IsProcessing = true;

				StatusText = SystemMessage.Message_LookupOrder;
				Int32 count = 0;
				List<FilterParameter> filterParameterList = new List<FilterParameter>();
				filterParameterList.Add(new FilterParameter() { Name = "ClientID", Value = Session.Current.Client.ID });
				filterParameterList.Add(new FilterParameter() { Name = "OrderID", Value = id });

				// The count out value receives the service's record count and is not read
				// afterwards; only the returned list drives what happens next.
				List<Order> orderList = DataServiceClient.OrderQuery(Session.Current.ID, "OrderPosList.ArticleVersion.Article.ArticleGroup, OrderPosList.ArticleVersion.ArticleGroup", "it.Client.ID == @ClientID and it.ID = @OrderID", filterParameterList, 0, 0, "it.ID", out count);

				if (orderList != null && orderList.Count > 0)
				{
					// Only the first returned order is kept.
					this.OrderCurrent = orderList.FirstOrDefault();
					StatusText = SystemMessage.Message_LookupOrderFinished;

					ArticleGroupLoad();
				}
				else
				{
					OrderCurrent = new Order();
					StatusText = SystemMessage.Message_LookupOrderFailed;
				}
			}
			catch (Exception ex)
			{
				// The error goes to CheckException, and Reset clears the order and the status
				// text; the finally block still raises the event.
				IsProcessing = false;
				CheckException(ex);
				Reset();
			}
            finally
            {
                IsProcessing = false;
				if (this.OrderLookupCompleted != null) this.OrderLookupCompleted(this, new EventArgs());
            }
		}

        public void ArticleGroupLoad()
        {
            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_ArticleGroupLoading;
                // Takes each position's group and drops duplicates by ID through
                // ArticleGroupComparer; positions with group IDs 3, 3 and 7 yield two groups, 3
                // and 7.
                List<ArticleGroup> articleGroupList = OrderCurrent.OrderPosList.Select(op => op.ArticleGroup).Distinct(new ArticleGroupComparer()).ToList();

                if (articleGroupList.Count > 0)
                {
                    foreach (ArticleGroup articleGroup in articleGroupList)
                    {
                        // Groups loaded earlier stay in the list, so a second call appends to it.
                        ArticleGroupList.Add(articleGroup);
                    }

                    StatusText = SystemMessage.Message_ArticleGroupLoadingFinished;
                }
                else
                {
                    ArticleGroupList = new BindingList<ArticleGroup>();
                    StatusText = SystemMessage.Message_ArticleGroupLoadingFailed;
                }
            }
            catch
            {
                // Any exception from the projection or the list update stops here and is reported
                // only through StatusText.
                IsProcessing = false;
                StatusText = SystemMessage.Message_ArticleGroupLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
                if (this.OrderLookupCompleted != null) this.OrderLookupCompleted(this, new EventArgs());
            }
        }
        
		public void Refresh()
		{
			RaisePropertyChanged("OrderSearchString");
			RaisePropertyChanged("OrderList");
        }
        
        /// <summary>
        /// Clears only the order and the status text; RoomNumber and ArticleGroupList keep their
        /// values.
        /// </summary>
        public void Reset()
        {
			OrderCurrent = new Order();
			StatusText = "";
		}

        /// <summary>
        /// Builds an unsaved shipment with the room number as its number and the current UTC time
        /// as its delivery start. Only positions whose group ID equals ArticleGroupCurrent.ID are
        /// included.
        /// </summary>
        public Shipment CreateEfficiencyShipment()
        {
            //default shipment parameters
            Shipment shipment = new Shipment();
            shipment.Number = RoomNumber;
            shipment.DeliveryDateTimeFrom = DateTime.UtcNow;
            shipment.ShipmentOrderPosList = new List<ShipmentOrderPos>();

            //find all order pos by article ArticleGroup
            foreach (OrderPos orderPosition in OrderCurrent.OrderPosList.FindAll(op => op.ArticleGroup.ID == ArticleGroupCurrent.ID))
            {
                ShipmentOrderPos shipmentOrderPos = new ShipmentOrderPos();
                shipmentOrderPos.Description = orderPosition.Description;
                // Changes the order's own position objects, so OrderCurrent shows these quantities
                // after the call; a position ordered 5 ends with delivered 5 and packed 0.
                orderPosition.QuantityPacked = 0;
                orderPosition.QuantityDelivered = orderPosition.QuantityOrdered;
                shipmentOrderPos.OrderPos = orderPosition;
                shipment.ShipmentOrderPosList.Add(shipmentOrderPos);
            }

            return shipment;
        }

		/// <summary>
		/// After the base handler runs, any non-null barcode text, even an empty one, becomes
		/// RoomNumber and plays the success sound. Null data plays the error sound and leaves
		/// RoomNumber unchanged.
		/// </summary>
		public override void ScannerManagerDataReceived(Object sender, ScannerDataReceivedEventArgs e)
		{
			base.ScannerManagerDataReceived(sender, e);

			BarcodeData barcodeData = e.Barcode.BarcodeData;

			Boolean dataIsValid = false;

            if (barcodeData.Data != null)
            {
                dataIsValid = true;
                this.RoomNumber = barcodeData.Data;
            }

            if (dataIsValid)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
		}        
    }
    
    /// <summary>
    /// Equates article groups by ID. Two nulls are equal, and null never equals a group, even one
    /// with ID 0, because a null int? is not equal to 0.
    /// </summary>
    class ArticleGroupComparer : IEqualityComparer<ArticleGroup>
    {
        public bool Equals(ArticleGroup x, ArticleGroup y)
        {
            int? idX = null;
            int? idY = null;
            if (x != null) idX = x.ID;
            if (y != null) idY = y.ID;

            return idX == idY;
        }

        public int GetHashCode(ArticleGroup obj)
        {
            return obj.ID;
        }
    }
}
