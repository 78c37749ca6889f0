/*
 * Shows one order of the current session's client, loaded either by ID through Load or by order
 * number through LookupOrder, which a scanned order number triggers. Both paths query
 * DataServiceClient.OrderQuery with the client ID as a filter and the recipient address and
 * position articles as include paths, then keep the first result. When nothing matches, Order is
 * replaced by an empty placeholder with a non-null recipient, address and position list, so
 * bindings into nested members keep working, and StatusText reports that no record was found.
 * Setting OrderSearchString clears the status and resets Order, so it has to be set before
 * LookupOrder runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Core.Base;

using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Information
{
    public class VMOrderInfo : VMEditorBase
    {
        #region "Private Members"

        /// <summary>
        /// Starts out as an empty order with a non-null recipient, address and position list, so
        /// views that bind to nested members have objects before the first load.
        /// </summary>
        private Order _Order = new Order()
        {
            OURecipient = new OrgUnit() { OUAddress = new Core.ViewModel.DataService.Address() },
            OrderPosList = new List<OrderPos>()
        };
        private String _OrderSearchString;

        #endregion // "Private Members"

        #region "Public Members"

        public Order Order
        {
            get { return _Order; }
            set
            {
                _Order = value;
                RaisePropertyChanged("Order");
            }
        }

        public String OrderSearchString
        {
            get
            {
                return _OrderSearchString;
            }
            set
            {
                _OrderSearchString = value;
                // Changing the search text drops the status and the order currently shown, so an
                // earlier result does not stay visible next to a new number.
                StatusText = "";

                Order = new Order()
                {
                    OURecipient = new OrgUnit() { OUAddress = new Core.ViewModel.DataService.Address() },
                    OrderPosList = new List<OrderPos>()
                };

                RaisePropertyChanged("OrderSearchString");
            }
        }

        #endregion // "PublicMembers"

        #region "Public Methods"

        public override void Load(object id)
        {
            // In test mode this returns before the try block, so LoadCompleted is not called and
            // Order keeps its current value.
            if (ConfigurationBase.IsTestMode == true)
            {
                return;
            }

            try
            {
                base.Load(id);

                Int32 resultCount;

                List<FilterParameter> filter = new List<FilterParameter>();
                // The names ClientID and OrderID bind to @ClientID and @OrderID in the where
                // expression below, and the client filter limits results to the session's client.
                filter.Add(new FilterParameter() { Name = "ClientID", Value = Session.Current.Client.ID });
                filter.Add(new FilterParameter() { Name = "OrderID", Value = id });

                BindingList<Order> list = VMBase.DataServiceClient.OrderQuery(
                    Session.Current.ID,
                    "OURecipient.Address, PositionList.ArticleVersion",
                    "it.Client.ID == @ClientID and it.ID == @OrderID",
                    filter,
                    0,
                    0,
                    "it.ID",
                    out resultCount).ToBindingList<Order>();

                // FirstOrDefault yields null for an empty result, which selects the not-found
                // branch below.
                Order = list.FirstOrDefault();

                if (Order == null)
                {
                    Order = new Order()
                    {
                        OURecipient = new OrgUnit() { OUAddress = new Core.ViewModel.DataService.Address() },
                        OrderPosList = new List<OrderPos>()
                    };
                    StatusText = SystemMessage.Message_RecordNotFound;
                }
            }
            catch (Exception ex)
            {
                // On failure, Order keeps whatever value it had before the query, and only the
                // status text changes.
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                // Runs after success, not-found and failure alike.
                LoadCompleted();
            }
        }

        public void LookupOrder()
        {
            if (ConfigurationBase.IsTestMode == true)
            {
                return;
            }

            try
            {
                // A null or empty search string runs no query, but the finally block still calls
                // LoadCompleted.
                if (!String.IsNullOrEmpty(OrderSearchString))
                {
                    IsProcessing = true;

                    Int32 resultCount;

                    List<FilterParameter> filter = new List<FilterParameter>();
                    filter.Add(new FilterParameter() { Name = "ClientID", Value = Session.Current.Client.ID });
                    filter.Add(new FilterParameter() { Name = "OrderSearchString", Value = OrderSearchString });

                    // Same query shape as in Load, except that the order number must equal the
                    // search string exactly.
                    BindingList<Order> list = VMBase.DataServiceClient.OrderQuery(
                        Session.Current.ID,
                        "OURecipient.Address, PositionList.ArticleVersion",
                        "it.Client.ID == @ClientID and it.Number == @OrderSearchString",
                        filter,
                        0,
                        0,
                        "it.ID",
                        out resultCount).ToBindingList<Order>();

                    Order = list.FirstOrDefault();

                    if (Order == null)
                    {
                        Order = new Order()
                        {
                            OURecipient = new OrgUnit() { OUAddress = new Core.ViewModel.DataService.Address() },
                            OrderPosList = new List<OrderPos>()
                        };
                        StatusText = SystemMessage.Message_RecordNotFound;
                    }
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                LoadCompleted();
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData barcode = e.Barcode.BarcodeData;

            Boolean resultOk = false;

            // Only an order number counts as a usable scan. Setting OrderSearchString first resets
            // the order, and LookupOrder then queries with the new number.
            if (barcode.OrderNumber != null)
            {
                OrderSearchString = barcode.OrderNumber;
                resultOk = true;

                LookupOrder();
            }

            // The success sound depends only on whether an order number was scanned, not on
            // whether the lookup found an order.
            if (resultOk)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
        }

        #endregion // "Public Methods"
    }
}
