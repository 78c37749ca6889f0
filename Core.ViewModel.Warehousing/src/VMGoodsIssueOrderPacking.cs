/*
 * Runs the packing screen for a goods-issue order. Scans fill the article being entered
 * (ColloArticle) with its number and whichever attributes that article requires, and
 * CheckRequirements confirms they are all present. AddToList then merges the entry into
 * ColloArticleList by article, attributes and order, clears the form and asks the data service for
 * the next order-article info. Assigning OrderArticleInfo rebuilds the quantity validator from the
 * open quantity minus what is already listed. The service's status code (InfoInt) drives IsEnabled
 * and InfoString, and the last printed label data is kept so it can be reprinted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing.Base;

namespace Core.ViewModel.Warehousing
{
	public class VMGoodsIssueOrderPacking : VMWarehouseBase
	{
		/// <summary>
		/// The instance returned here is replaced each time OrderArticleInfo is assigned, so
		/// bindings depend on the QuantityValidator change notification raised there.
		/// </summary>
		public DecimalValidator QuantityValidator
		{
			get { return this._QuantityValidator; }
		}

		public DecimalValidator GetValidator()
		{
			// Upper bound is what may still go into this row: order's open quantity minus
			// everything already listed for this article in this order, plus the current row's own quantity,
			// because that row is counted in the sum. Example: open 10, listed 7 of which the
			// current row holds 3, gives 10 - 7 + 3 = 6.
			return new DecimalValidator(true, 1M, OrderArticleInfo.QuantityOpen - ColloArticleList.Where(x => x.Article.Number.EqualsIgnoreCase(ColloArticleCurrent.ArticleNumber) && x.GoodsIssuePackingOrder.ID == OrderArticleInfo.OrderID).Sum(y => y.Quantity) + ColloArticleCurrent.Quantity);
		}

		/// <summary>
		/// Null or empty means nothing can be reprinted; see IsReprintPossible and
		/// ReprintLastLabelData.
		/// </summary>
		List<string> _LastLabelData;
		public bool IsReprintPossible
		{
			get { return this._LastLabelData != null && this._LastLabelData.Count > 0; }
		}

		public List<string> LastLabelData
		{
			get { return this._LastLabelData; }
			// Also raises IsReprintPossible, because that value is derived from this list and
			// would otherwise stay stale in the view.
			set
			{
				this._LastLabelData = value;
				RaisePropertyChanged("LastLabelData");
				RaisePropertyChanged("IsReprintPossible");
			}
		}

		int iInfoInt;
		/// <summary>
		/// Status code from GoodsIssuePackingGetNextOrderArticleInfo. The setter notifies IsEnabled
		/// and InfoString, the two values derived from it, but raises nothing for InfoInt itself.
		/// </summary>
		public int InfoInt
		{
			get { return this.iInfoInt; }
			set
			{
				this.iInfoInt = value;
				RaisePropertyChanged("IsEnabled");
				RaisePropertyChanged("InfoString");
			}
		}

		public string ArticleDetails
		{
			get
			{
				// Builds one space-separated line, with a trailing space, for each attribute the
				// article requires either generally or on packing. Dates appear only when set;
				// charge, serial number and variant codes appear even when unset. Example: BBD and
				// charge required, BBD set, charge "A1" gives "<BBD label>: <date> <Charge label>:
				// A1 ".
				var sDetail = "";

                if (ColloArticle.Article.BestBeforeDateRequired || ColloArticle.Article.BestBeforeDateRequiredOnPacking)
                {
                    if (ColloArticle.BestBeforeDate != null)
                    {
                        sDetail += Resource.Warehouse.Field_BBD + ": " + ColloArticle.BestBeforeDate.Value.ToShortDateString() + " ";
                    }
                }
                if (ColloArticle.Article.ExpirationDateRequired || ColloArticle.Article.ExpirationDateRequiredOnPacking)
                {
                    if (ColloArticle.ExpirationDate != null)
                    {
                        sDetail += Resource.Warehouse.Field_ExpirationDate + ": " + ColloArticle.ExpirationDate.Value.ToShortDateString() + " ";
                    }
                }
                if (ColloArticle.Article.ChargeRequired || ColloArticle.Article.ChargeRequiredOnPacking)
                {
                    sDetail += Resource.Warehouse.Field_Charge + ": " + ColloArticle.Charge + " ";
                }
                if (ColloArticle.Article.SerialNumberRequired || ColloArticle.Article.SerialNumberRequiredOnPacking)
                {
                    sDetail += Resource.Warehouse.Field_SerialNumber + ": " + ColloArticle.SerialNumber + " ";
                }
                if (ColloArticle.Article.VariantCode1Required || ColloArticle.Article.VariantCode1RequiredOnPacking)
                {
                    sDetail += Resource.Warehouse.Field_VariantCode1 + ": " + ColloArticle.VariantCode1 + " ";
                }
                if (ColloArticle.Article.VariantCode2Required || ColloArticle.Article.VariantCode2RequiredOnPacking)
                {
                    sDetail += Resource.Warehouse.Field_VariantCode2 + ": " + ColloArticle.VariantCode2 + " ";
                }
                if (ColloArticle.Article.VariantCode3Required || ColloArticle.Article.VariantCode3RequiredOnPacking)
                {
                    sDetail += Resource.Warehouse.Field_VariantCode3 + ": " + ColloArticle.VariantCode3 + " ";
                }
                if (ColloArticle.Article.VariantCode4Required || ColloArticle.Article.VariantCode4RequiredOnPacking)
                {
                    sDetail += Resource.Warehouse.Field_VariantCode4 + ": " + ColloArticle.VariantCode4 + " ";
                }

				return sDetail;
			}
		}

		public bool IsEnabled
		{
			// Code 2 is the complete-order state. It alone disables input; every other code keeps
			// it enabled.
			get { return this.iInfoInt != 2; }
		}

		public string InfoString
		{
			get
			{
				// Codes 1 to 3 select a system message; 0 and any other value show nothing.
				switch (InfoInt)
				{
					case 1:
						return SystemMessage.Message_StartedAgain;
					case 2:
						return SystemMessage.Message_CompleteOrder;
					case 3:
                        return SystemMessage.Message_NotAllArticlesAreOnBufferOut;
					default:
						return "";
				}
			}
		}

        /// <summary>
        /// AddToList and DeleteCurrent replace this list with a new instance rather than only
        /// mutating it. The setter raises nothing, so callers raise ColloArticleList themselves.
        /// </summary>
        List<ColloArticle> _ColloArticleList = new List<ColloArticle>();
        public List<ColloArticle> ColloArticleList
        {
            get { return _ColloArticleList; }
            set { _ColloArticleList = value; }
        }

		public bool ColloArticleListHasItems
		{
			get { return _ColloArticleList.Any(); }
		}

        /// <summary>
        /// Selected row of the packing list. It is the row that UpdateList replaces, that
        /// DeleteCurrent removes, and whose quantity GetValidator adds back.
        /// </summary>
        ColloArticle _ColloArticleCurrent = new ColloArticle();
        public ColloArticle ColloArticleCurrent
        {
            get { return this._ColloArticleCurrent; }
            set
            {
                _ColloArticleCurrent = value;
                RaisePropertyChanged("ColloArticleCurrent");
            }
        }

		string _OrderNumber;
		public string OrderNumber
		{
			get { return this._OrderNumber; }
			set
			{
				this._OrderNumber = value;
				RaisePropertyChanged("OrderNumber");
			}
		}

		OrderArticleInfo _OrderArticleInfo = new OrderArticleInfo();
		public OrderArticleInfo OrderArticleInfo
		{
			get { return this._OrderArticleInfo; }
			set
			{
				_OrderArticleInfo = value;
				// Quantity already listed for this article (number compared ignoring case) within
				// this order. Summing no matching rows gives 0.
				decimal? tmp = ColloArticleList.Where(x => x.Article.Number.EqualsIgnoreCase(_OrderArticleInfo.ArticleNumber) && x.GoodsIssuePackingOrder.ID == _OrderArticleInfo.OrderID).Sum(y => y.Quantity);

				// Maximum is what is still open for this line. Example: open 10 with 4 already
				// listed allows 1 to 6.
				this._QuantityValidator = new DecimalValidator(true, 1M, _OrderArticleInfo.QuantityOpen - tmp);
				// Carries the quantity already entered into the new validator so it is not lost
				// when the info changes.
				this._QuantityValidator.Value = this.Quantity;

				RaisePropertyChanged("OrderArticleInfo");
				RaisePropertyChanged("ArticleInfoFormatted");
				RaisePropertyChanged("QuantityValidator");
			}
		}

		private int _OrderID;
		/// <summary>
		/// Order being packed, as sent to the data service. Nothing in the code here sets it from
		/// OrderArticleInfo.
		/// </summary>
		public int OrderID
		{
			get { return this._OrderID; }
			set { this._OrderID = value; }
		}

		public string LocationName
		{
			get;
			set;
		}

		private int? _LastInfoID;
		/// <summary>
		/// ID of the info row shown before the last lookup, passed to the service together with the
		/// search number.
		/// </summary>
		public int? LastInfoID
		{
			get { return this._LastInfoID; }
			set
			{
				_LastInfoID = value;
				RaisePropertyChanged("LastInfoID");
			}
		}

		public string ArticleInfoFormatted
		{
			get
			{
				// Text of the remaining quantity. It is open minus listed, then the unit name from
				// the cached unit list matched by ID ignoring case, then the article number.
				// Example: open 10, listed 4, unit "pcs", article "A100" gives "6 pcs A100", with
				// the number formatted by DecimalToString. Without a unit ID it is empty.
				if (!string.IsNullOrEmpty(this._OrderArticleInfo.ArticleSystemUnitID))
					return Extensions.DecimalToString(_OrderArticleInfo.QuantityOpen - this.ColloArticleList.Where(x => x.Article.Number.EqualsIgnoreCase(_OrderArticleInfo.ArticleNumber) && x.GoodsIssuePackingOrder.ID == _OrderArticleInfo.OrderID).Sum(y => y.Quantity)) + " " + DataCacheManager.Current.UnitList.Find(x => x.ID.EqualsIgnoreCase(this._OrderArticleInfo.ArticleSystemUnitID)).Name + " " + this._OrderArticleInfo.ArticleNumber;
				else
					return "";
			}
		}

		/// <summary>
		/// holt den nchsten ArtikelInfo (Lagerort)
		/// </summary>
		public void LookupNextOrderArticleInfo(string searchNumber)
		{
			try
			{
				IsProcessing = true;
				StatusText = SystemMessage.Message_NextArticle;

				int iInfoInt;
				// Captured before OrderArticleInfo is replaced below; the null-conditional yields
				// null when there is no current info.
				LastInfoID = OrderArticleInfo?.ID;

                // Going through the property setter recomputes the validator and notifies
                // ArticleInfoFormatted. The status code comes back through the out parameter.
                OrderArticleInfo = VMBase.DataServiceClient.GoodsIssuePackingGetNextOrderArticleInfo(Session.Current.ID, OrderID, LastInfoID, searchNumber, out iInfoInt);

				InfoInt = iInfoInt;

				// An info without an article number under code 0 or 1 means the searched article
				// is not part of the selection. Throwing routes it to CheckException. Codes 2 and
				// 3 are reported through InfoString instead.
				if (OrderArticleInfo != null && string.IsNullOrEmpty(OrderArticleInfo.ArticleNumber))
				{
					if (InfoInt == 0 || InfoInt == 1)
						throw new Exception(SystemMessage.Error_ArticleNotInCurrentSelection);
				}
			}
			catch (Exception ex)
			{
				// The finally block runs after this handler, so IsProcessing ends false and
				// StatusText ends empty on every path, including this one.
				IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
			}
			finally
			{
				IsProcessing = false;
				StatusText = "";
			}
		}

		public int CountRequirements()
		{
			// Counts the eight attributes that are required either generally or on packing, so the
			// result lies between 0 and 8. With no article it is 0.
			if (ColloArticle.Article == null)
				return 0;

			int _iCount = 0;

			_iCount += (ColloArticle.Article.BestBeforeDateRequired || ColloArticle.Article.BestBeforeDateRequiredOnPacking) ? 1 : 0;
			_iCount += (ColloArticle.Article.ExpirationDateRequired || ColloArticle.Article.ExpirationDateRequiredOnPacking) ? 1 : 0;
            _iCount += (ColloArticle.Article.SerialNumberRequired || ColloArticle.Article.SerialNumberRequiredOnPacking) ? 1 : 0;
            _iCount += (ColloArticle.Article.ChargeRequired || ColloArticle.Article.ChargeRequiredOnPacking) ? 1 : 0;
			_iCount += (ColloArticle.Article.VariantCode1Required || ColloArticle.Article.VariantCode1RequiredOnPacking) ? 1 : 0;
			_iCount += (ColloArticle.Article.VariantCode2Required || ColloArticle.Article.VariantCode2RequiredOnPacking) ? 1 : 0;
			_iCount += (ColloArticle.Article.VariantCode3Required || ColloArticle.Article.VariantCode3RequiredOnPacking) ? 1 : 0;
			_iCount += (ColloArticle.Article.VariantCode4Required || ColloArticle.Article.VariantCode4RequiredOnPacking) ? 1 : 0;

			return _iCount;
		}

		public ColloArticle AlreadyInList()
		{
            // A row matches only on the same article, the same dates, the same charge, serial
            // number and variant codes (strings ignoring case), and the same order. The same
            // article with a different charge therefore becomes a separate row.
            return ColloArticleList.FirstOrDefault(ca => ca.Article.Number.EqualsIgnoreCase(ColloArticle.Article.Number)
                && ca.BestBeforeDate == ColloArticle.BestBeforeDate
                && ca.Charge.EqualsIgnoreCase(ColloArticle.Charge)
                && ca.ExpirationDate == ColloArticle.ExpirationDate
                && ca.SerialNumber.EqualsIgnoreCase(ColloArticle.SerialNumber)
                && ca.VariantCode1.EqualsIgnoreCase(ColloArticle.VariantCode1)
                && ca.VariantCode2.EqualsIgnoreCase(ColloArticle.VariantCode2)
                && ca.VariantCode3.EqualsIgnoreCase(ColloArticle.VariantCode3)
                && ca.VariantCode4.EqualsIgnoreCase(ColloArticle.VariantCode4)
                && ca.GoodsIssuePackingOrder.ID == _OrderArticleInfo.OrderID);
		}
		/// <summary>
		/// Artikel zur Liste hinzufgen
		/// </summary>
		public void AddToList()
		{
			// Fehler, weil ArtikelInfo null wird
			if (this._OrderArticleInfo == null
				|| (this._OrderArticleInfo.ID == null || this._OrderArticleInfo.ID <= 0))
			{
				// An info without a positive ID cannot supply an order to stamp on the row, so
				// nothing is added.
				ShowMessageBox("", SystemMessage.Error_ArticleNotInCurrentSelection, MessageBoxButtons.OK);
				return;
			}

			ColloArticle ca = AlreadyInList();
			// bereits in der Liste vorhanden
			if (ca != null)
			{
				// Merging adds the entered quantity to the existing row, removes it and appends it
				// to a copied list, which moves the merged row to the end. Example: a row of 3
				// plus an entry of 2 becomes a row of 5 in last position.
				int index = ColloArticleList.IndexOf(ca);
				ca.Quantity = ca.Quantity + this.Quantity;
				this.ColloArticleList.RemoveAt(index);
				var temp = new List<ColloArticle>(ColloArticleList);
				temp.Add(ca);
				this.ColloArticleList = temp;
				this.ColloArticleCurrent = ca;
			}
			else
			// noch nicht vorhanden 
			{
				// Stamps the order from the info so the per-order sums in the validator and the
				// remaining text include this row.
				this.ColloArticle.GoodsIssuePackingOrder = new Order() { ID = _OrderArticleInfo.OrderID, Number = this._OrderArticleInfo.OrderNumber };
				this.ColloArticle.Quantity = this.Quantity;
				var temp = new List<ColloArticle>(ColloArticleList);
				// The entry object itself becomes the list row. Reset below assigns a fresh
				// ColloArticle, so the next scan does not overwrite this row.
				temp.Add(this.ColloArticle); // als einzelner Artikel speichern
				this.ColloArticleList = temp;
				this.ColloArticleCurrent = ColloArticleList.LastOrDefault();
			}

			this.RaisePropertyChanged("ColloArticleList");
			this.RaisePropertyChanged("ColloArticleListHasItems");

			// Formulardaten zurcksetzen
			Reset();

			// in folgender Bedingung wird geprft: wurde die Artikelmenge aus der ArtikelInfo bereits eingeholt, wenn nicht, wird die Artikelinfo fr den gleichen Artikel abgefragt, wenn alle Daten eingeholt wurde, wird die Artikelinfo fr den nchsten Artikel abgefragt
			if (ColloArticleList.Where(x => x.Article.Number == _OrderArticleInfo.ArticleNumber && x.GoodsIssuePackingOrder.ID == _OrderArticleInfo.OrderID).Sum(y => y.Quantity) < OrderArticleInfo.QuantityOpen)
				this.LookupNextOrderArticleInfo(_OrderArticleInfo.ArticleNumber);
			else
            {
				// The listed quantity has reached the open quantity, so the service is asked for
				// the next article with no search number.
				this.LookupNextOrderArticleInfo(null);
			}
        }

		public void DeleteCurrent()
		{
			// Only a row carrying an article number can be removed. Afterwards the first row is
			// selected and the current info is reloaded so the freed quantity shows in the
			// validator and the remaining text.
			if (this.ColloArticleCurrent != null && !string.IsNullOrEmpty(this.ColloArticleCurrent.ArticleNumber))
			{
				this.ColloArticleList.Remove(this.ColloArticleCurrent);
				this.ColloArticleList = new List<ColloArticle>(this.ColloArticleList);
				ColloArticleCurrent = ColloArticleList.FirstOrDefault();
				LookupNextOrderArticleInfo(_OrderArticleInfo.ArticleNumber);
				
				RaisePropertyChanged("ColloArticleList");
				RaisePropertyChanged("ColloArticleListHasItems");

				// If an article is still being entered, it is looked up again and its quantity is
				// cleared.
				if (!string.IsNullOrEmpty(ColloArticle.Article.Number))
				{
					LookupArticle(null, true);
					Quantity = 0;
				}
			}
		}

		public ColloArticle CopyCurrent()
		{
			// Refreshes the info for this row's article before returning an edit copy. The listed
			// row stays unchanged until UpdateList swaps the copy in.
			this.LookupNextOrderArticleInfo(this.ColloArticleCurrent.Article.Number);

			return new ColloArticle()
			{
				Article = this.ColloArticleCurrent.Article,
				BestBeforeDate = this.ColloArticleCurrent.BestBeforeDate,
				Charge = this.ColloArticleCurrent.Charge,
				ExpirationDate = this.ColloArticleCurrent.ExpirationDate,
				FIFODate = this.ColloArticleCurrent.FIFODate,
				ID = this.ColloArticleCurrent.ID,
				Quantity = this.ColloArticleCurrent.Quantity,
				SerialNumber = this.ColloArticleCurrent.SerialNumber,
				VariantCode1 = this.ColloArticleCurrent.VariantCode1,
				VariantCode2 = this.ColloArticleCurrent.VariantCode2,
				VariantCode3 = this.ColloArticleCurrent.VariantCode3,
				VariantCode4 = this.ColloArticleCurrent.VariantCode4,
				GoodsIssuePackingOrder = this.ColloArticleCurrent.GoodsIssuePackingOrder
			};
		}

		public void UpdateList(ColloArticle ca)
		{
			// ColloArticleCurrent must be an element of the list: an IndexOf result of -1 makes
			// the indexer below throw ArgumentOutOfRangeException. Unlike AddToList, the list is
			// changed in place.
			int index = this.ColloArticleList.IndexOf(this.ColloArticleCurrent);

			this.ColloArticleList[index] = ca;

			this.ColloArticleCurrent = ca;

			// Reloads the info so the validator and the remaining text account for the changed
			// quantity.
			this.LookupNextOrderArticleInfo(_OrderArticleInfo.ArticleNumber);

			this.RaisePropertyChanged("ColloArticleList");
			this.RaisePropertyChanged("ColloArticleHasItems");
			this.RaisePropertyChanged("ColloArticleCurrent");
		}

		public void Reset()
		{
			// Clears only the entry form; the packing list and the current info are left as they
			// are.
			this.Quantity = 0;
			this.StatusText = "";

			// A fresh ColloArticle with an empty Article, so the checks that read
			// ColloArticle.Article find an object rather than null.
			this.ColloArticle = new ColloArticle() { Quantity = 0, Article = new Article() };
			this._LastArticleNumber = "";
			this._LastArticleID = 0;

			this.RaisePropertyChanged("ArticleDetails");
		}

		/// <summary>
		/// lscht die Artikel-Liste
		/// </summary>
		public void ResetList()
		{
			// Assigning through the OrderArticleInfo property, rather than the field, rebuilds the
			// validator from the blank info and notifies the view.
			this._ColloArticleList = new List<ColloArticle>();
			this.OrderArticleInfo = new OrderArticleInfo();
            
			this.RaisePropertyChanged("ColloArticleListHasItems");
			this.RaisePropertyChanged("ColloArticleList");
		}

		/// <summary>
		/// Prft, ob einem Artikel alle notwendigen Daten zugewiesen werden konnten
		/// </summary>
		/// <returns>bool ob alle Daten gesetzt wurden</returns>
		public bool CheckRequirements()
		{
			// Returns false at the first missing piece, so only a complete entry with a positive
			// quantity passes.
			if (ColloArticle.Article == null || string.IsNullOrEmpty(ColloArticle.Article.Number))
				return false;

            if (ColloArticle.Article.ExpirationDateRequiredOnPacking || ColloArticle.Article.ExpirationDateRequired)
            {
                // A null Nullable formats as an empty string, so a missing date fails this test.
                if (string.IsNullOrEmpty(ColloArticle.ExpirationDate.ToString()))
                    return false;
            }

			if (ColloArticle.Article.BestBeforeDateRequiredOnPacking || ColloArticle.Article.BestBeforeDateRequired)
			{
				if (string.IsNullOrEmpty(ColloArticle.BestBeforeDate.ToString()))
					return false;
			}

            if (ColloArticle.Article.SerialNumberRequiredOnPacking || ColloArticle.Article.SerialNumberRequired)
            {
                if (string.IsNullOrEmpty(ColloArticle.SerialNumber))
                    return false;
            }

            if (ColloArticle.Article.ChargeRequiredOnPacking || ColloArticle.Article.ChargeRequired)
            {
                if (string.IsNullOrEmpty(ColloArticle.Charge))
                    return false;
            }

            if ((ColloArticle.Article.VariantCode1RequiredOnPacking || ColloArticle.Article.VariantCode1Required) && string.IsNullOrEmpty(ColloArticle.VariantCode1))
                return false;
            if ((ColloArticle.Article.VariantCode2RequiredOnPacking || ColloArticle.Article.VariantCode2Required) && string.IsNullOrEmpty(ColloArticle.VariantCode2))
                return false;
            if ((ColloArticle.Article.VariantCode3RequiredOnPacking || ColloArticle.Article.VariantCode3Required) && string.IsNullOrEmpty(ColloArticle.VariantCode3))
                return false;
            if ((ColloArticle.Article.VariantCode4RequiredOnPacking || ColloArticle.Article.VariantCode4Required) && string.IsNullOrEmpty(ColloArticle.VariantCode4))
                return false;

            if (Quantity <= 0 || Quantity == null)
                return false;

			return true;
		}

		/// <summary>
		/// Validator used until OrderArticleInfo is first assigned: a range of 1 to 999999.
		/// </summary>
		private DecimalValidator _QuantityValidator = new DecimalValidator(true, 1M, 999999M);
		public Collo BatchCollo { get; set; }

		public void ReprintLastLabelData()
		{
			// Nothing is printed in test mode, or when no label data has been stored.
			if (ConfigurationBase.IsTestMode)
				return;

			if (this._LastLabelData != null && this._LastLabelData.Count > 0)
			{
				PrinterManager.PrintLabels(this._LastLabelData, 1, true);
			}
		}

		public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
		{
			// The base handler runs first; the decoded fields are then read from
			// e.Barcode.BarcodeData.
			base.ScannerManagerDataReceived(sender, e);

            var resultData = e.Barcode.BarcodeData;

			bool bScanned = false;

			#region gescannte Daten interpretieren/abfragen

			// The article branch runs before the attribute branches, so those test the required
			// flags of ColloArticle as left by LookupArticle and the info lookup for the scanned
			// number.
			if (resultData.ArticleNumber != null)
			{
				ColloArticle.Article.Number = resultData.ArticleNumber;
				bScanned = true;
				LookupArticle(null, true);
                LookupNextOrderArticleInfo(ColloArticle.Article.Number);
			}
			// Each attribute is taken only if the current article requires it generally or on
			// packing; otherwise the scanned value is ignored.
			if (resultData.VariantCode1 != null && ColloArticle.Article != null)
			{
				if (ColloArticle.Article.VariantCode1Required || ColloArticle.Article.VariantCode1RequiredOnPacking)
				{
					this.ColloArticle.VariantCode1 = resultData.VariantCode1;
					bScanned = true;
				}
			}
			if (resultData.VariantCode2 != null && ColloArticle.Article != null)
			{
				if (ColloArticle.Article.VariantCode2Required || ColloArticle.Article.VariantCode2RequiredOnPacking)
				{
					this.ColloArticle.VariantCode2 = resultData.VariantCode2;
					bScanned = true;
				}
			}
			if (resultData.VariantCode3 != null && ColloArticle.Article != null)
			{
				if (ColloArticle.Article.VariantCode3Required || ColloArticle.Article.VariantCode3RequiredOnPacking)
				{
					this.ColloArticle.VariantCode3 = resultData.VariantCode3;
					bScanned = true;
				}
			}
			if (resultData.VariantCode4 != null && ColloArticle.Article != null)
			{
				if (ColloArticle.Article.VariantCode4Required || ColloArticle.Article.VariantCode4RequiredOnPacking)
				{
					this.ColloArticle.VariantCode4 = resultData.VariantCode4;
					bScanned = true;
				}
			}
			if (resultData.Charge != null && ColloArticle.Article != null)
			{
				if (ColloArticle.Article.ChargeRequired || ColloArticle.Article.ChargeRequiredOnPacking)
				{
					this.ColloArticle.Charge = resultData.Charge;
					bScanned = true;
				}
			}
			if (resultData.SerialNumber != null && ColloArticle.Article != null)
			{
				if (ColloArticle.Article.SerialNumberRequired || ColloArticle.Article.SerialNumberRequiredOnPacking)
				{
					this.ColloArticle.SerialNumber = resultData.SerialNumber;
					bScanned = true;
				}
			}
			if (resultData.BestBeforeDate.HasValue && ColloArticle.Article != null)
			{
				if (ColloArticle.Article.BestBeforeDateRequired || ColloArticle.Article.BestBeforeDateRequiredOnPacking)
				{
					this.ColloArticle.BestBeforeDate = resultData.BestBeforeDate.Value;
					bScanned = true;
				}
			}
			if (resultData.ExpirationDate.HasValue && ColloArticle.Article != null)
			{
				if (ColloArticle.Article.ExpirationDateRequired || ColloArticle.Article.ExpirationDateRequiredOnPacking)
				{
					this.ColloArticle.ExpirationDate = resultData.ExpirationDate.Value;
					bScanned = true;
				}
			}

			#endregion

			// Success sounds if at least one field was taken from the barcode; a scan that set
			// nothing sounds as an error.
			if (bScanned)
				SoundManager.PlaySuccess();
			else
				SoundManager.PlayError();
		}
	}
}
