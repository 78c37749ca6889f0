/*
 * Finds an article in a list cached in DataCacheManager and prints a label for it. LoadList asks
 * the data service for the session client's active articles and a label template, and stores both
 * in the cache. LookupArticle matches ArticleSearchString against that list. PrintArticleLabel
 * fills the template's placeholders from the found article and the entered charge. A scan sets the
 * search string, which resets the previous entry, runs the lookup, and then takes the extra
 * scanned values the found article requires. Each operation sets IsProcessing while it runs and
 * reports its result in StatusText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using Core.Resource;


namespace Core.ViewModel.Warehousing {
	public class VMOfflineArticleInfo: VMEditorBase {

		/// <summary>
		/// Raised only from LoadList's finally block, so listeners hear about it after a failed
		/// load as well as a successful one; LookupArticle does not raise it.
		/// </summary>
		public event EventHandler<EventArgs> ArticleLookupCompleted;


		private readonly DateTimeValidator _EDValidator = new DateTimeValidator();
		public DateTimeValidator EDValidator {
			get { return _EDValidator; }
		}
		private readonly DateTimeValidator _BBDValidator = new DateTimeValidator();
		public DateTimeValidator BBDValidator {
			get { return _BBDValidator; }
		}

		/// <summary>
		/// Starts with an article that has both units set, so ArticleInfo and unit reads have an
		/// object from the first binding on.
		/// </summary>
		private Article _Article = new Article() { SystemUnit = new Unit(), ConsumerUnit = new Unit() };
		public Article Article {
			get { return _Article; }
			set {
				if (_Article != value) {
					// A null assignment, such as LookupArticle's FirstOrDefault finding nothing,
					// is replaced by a fresh empty article. Callers therefore test ID > 0 rather
					// than null to tell whether an article was found.
					this._Article = value ?? new Article() { SystemUnit = new Unit(), ConsumerUnit = new Unit() };
					RaisePropertyChanged("Article");
					// ArticleInfo is computed from Article, so it needs its own notification
					// whenever Article changes.
					RaisePropertyChanged("ArticleInfo");
				}
			}
		}

		public string ArticleInfo {
			get {
				// Number and name on two lines; number "A100" with name "Bolt" gives "A100", a
				// line break, then "Bolt".
				return Article.Number + System.Environment.NewLine + Article.Name;
			}
		}

		private string _ArticleSearchString = "";
		public string ArticleSearchString {
			get { return _ArticleSearchString; }
			set {
				if (_ArticleSearchString != value) {
					_ArticleSearchString = value;
					// A new search invalidates the previous result, so the status, article,
					// charge, serial number and expiration date are reset; variant codes and the
					// best-before date keep their values.
					StatusText = "";
					Article = new Article() { SystemUnit = new Unit(), ConsumerUnit = new Unit() };
					ArticleCharge = null;
					ArticleSerialNumber = null;
					ArticleExpirationDate = null;

					RaisePropertyChanged("ArticleSearchString");
				}
			}
		}

		private string _ArticleCharge;
		public string ArticleCharge {
			get { return _ArticleCharge; }
			set {
				// Because of the null test, setting a value while the field is still null always
				// raises the notification, even if the value set is null again; after that, only a
				// real change raises it. The other setters below follow the same rule.
				if (_ArticleCharge == null || _ArticleCharge != value) {
					_ArticleCharge = value;
					RaisePropertyChanged("ArticleCharge");
				}
			}
		}

		private string _ArticleSerialNumber;
		public string ArticleSerialNumber {
			get { return _ArticleSerialNumber; }
			set {
				if (_ArticleSerialNumber == null || _ArticleSerialNumber != value) {
					_ArticleSerialNumber = value;
					RaisePropertyChanged("ArticleSerialNumber");
				}
			}
		}

		private string _ArticleVariantCode1;
		public string ArticleVariantCode1 {
			get { return _ArticleVariantCode1; }
			set {
				if (_ArticleVariantCode1 == null || _ArticleVariantCode1 != value) {
					_ArticleVariantCode1 = value;
					RaisePropertyChanged("ArticleVariantCode1");
				}
			}
		}

		private string _ArticleVariantCode2;
		public string ArticleVariantCode2 {
			get { return _ArticleVariantCode2; }
			set {
				if (_ArticleVariantCode2 == null || _ArticleVariantCode2 != value) {
					_ArticleVariantCode2 = value;
					RaisePropertyChanged("ArticleVariantCode2");
				}
			}
		}

		private string _ArticleVariantCode3;
		public string ArticleVariantCode3 {
			get { return _ArticleVariantCode3; }
			set {
				if (_ArticleVariantCode3 == null || _ArticleVariantCode3 != value) {
					_ArticleVariantCode3 = value;
					RaisePropertyChanged("ArticleVariantCode3");
				}
			}
		}

		private string _ArticleVariantCode4;
		public string ArticleVariantCode4 {
			get { return _ArticleVariantCode4; }
			set {
				if (_ArticleVariantCode4 == null || _ArticleVariantCode4 != value) {
					_ArticleVariantCode4 = value;
					RaisePropertyChanged("ArticleVariantCode4");
				}
			}
		}

		private DateTime? _ArticleExpirationDate;
		public DateTime? ArticleExpirationDate {
			get { return _ArticleExpirationDate; }
			set {
				if (_ArticleExpirationDate == null || _ArticleExpirationDate != value) {
					_ArticleExpirationDate = value;
					RaisePropertyChanged("ArticleExpirationDate");
				}
			}
		}

		private DateTime? _ArticleBestBeforeDate;
		public DateTime? ArticleBestBeforeDate {
			get { return _ArticleBestBeforeDate; }
			set {
				if (_ArticleBestBeforeDate == null || _ArticleBestBeforeDate != value) {
					_ArticleBestBeforeDate = value;
					RaisePropertyChanged("ArticleBestBeforeDate");
				}
			}
		}

		public bool ListLoaded {
			// True only when the cache is prepared, the article list exists and a non-empty label
			// template was stored; LoadList raises the change after filling both.
			get { return DataCacheManager.IsPrepared && DataCacheManager.Current.OfflineArticleList != null && !String.IsNullOrEmpty(DataCacheManager.Current.ArticleLabel); }
		}

		public void LookupArticle() {
			try {
				IsProcessing = true;

				// With an empty cached list, the search is skipped and the user is told that no
				// list is loaded.
				if (DataCacheManager.Current.OfflineArticleList.Any()) {
					var scannerShift = Configuration.GetClientConfig(ClientConfigNames.ScannerShiftPrefix);

					// Scans may carry a configured prefix; it is added once when missing, so with
					// prefix "X" the search "123" becomes "X123" and "X123" stays as it is. This
					// goes through the setter, which clears the article fields, so it has to
					// happen before the match below.
					if (!String.IsNullOrEmpty(scannerShift) && !ArticleSearchString.StartsWith(scannerShift)) {
						this.ArticleSearchString = scannerShift + this.ArticleSearchString;
					}


					// The trimmed search text is compared case-insensitively with each article's
					// number and with all of its article codes. The first article in list order
					// that matches wins.
					this.Article = DataCacheManager.Current.OfflineArticleList.FirstOrDefault(art => (art.Number != null && art.Number.Equals(this.ArticleSearchString.Trim(), StringComparison.OrdinalIgnoreCase) || (art.ArticleCodeList != null && art.ArticleCodeList.Any(x => x.Code.Equals(this.ArticleSearchString.Trim(), StringComparison.OrdinalIgnoreCase)))));


					// Article is never null here because of the setter's fallback, so only a
					// positive ID counts as found.
					if (this.Article != null && this.Article.ID > 0) {
						StatusText = SystemMessage.Message_ArticleLookupFinished;
					}
					else {
						StatusText = SystemMessage.Message_ArticleLoadFailed;
					}
				}
				else {
					StatusText = SystemMessage.Message_NoArticleListLoaded;
				}
			}
			catch (Exception ex) {
				CheckException(ex);
			}
			finally {
				IsProcessing = false;
			}
		}

		public void LoadList() {
			try {
				IsProcessing = true;

				var filterParameters = new List<FilterParameter>();

				filterParameters.Add(new FilterParameter() { Name = "ClientID", Value = DataService.Session.Current.Client.ID });


				// Limits the list to active articles; @ClientID is bound from the filter parameter
				// set above.
				var statement = "it.Client.ID == @ClientID and it.Active = true";


				string articleLabel;


				// One call returns the article list and, through the out parameter, the label
				// template; both go into the shared cache for later lookups and prints.
				DataCacheManager.Current.OfflineArticleList = DataServiceClient.GetOfflineReprintData(DataService.Session.Current.ID, "CodeList", statement, filterParameters, out articleLabel);


				DataCacheManager.Current.ArticleLabel = articleLabel;

				// ListLoaded reads the cache, so it is announced only after the list and the label
				// are both stored.
				RaisePropertyChanged("ListLoaded");
				StatusText = SystemMessage.Message_DataLoadingFinished;
			}
			catch (Exception ex) {
				CheckException(ex);
				StatusText = SystemMessage.Message_DataLoadingFailed;
			}
			finally {
				IsProcessing = false;

				if (this.ArticleLookupCompleted != null) {
					this.ArticleLookupCompleted(this, new EventArgs());
				}
			}
		}

		public void PrintArticleLabel() {
			try {
				// Without a found article, nothing is printed, and the status below still reports
				// printing finished.
				if (this.Article != null && this.Article.ID > 0) {
					IsProcessing = true;
					string zpl;

					// Line breaks are removed from the template before filling, so each
					// placeholder is replaced within a single line of ZPL text.
					zpl = DataCacheManager.Current.ArticleLabel.Replace("[ArticleNumber]", this.Article.Number).Replace("\r\n", "");
					// The article code placeholder becomes a ZPL Code 128 barcode field (^BC,
					// height 40) that encodes the article number.
					zpl = zpl.Replace("[ArticleCode]", "^BY2^BCN,40,N,N^FD" + this.Article.Number + "^FS");

					if (!String.IsNullOrEmpty(ArticleCharge)) {
						zpl = zpl.Replace("[ChargeNumber]", this.ArticleCharge).Replace("[ChargeCode]", "^BY2^BCN,40,N,N^FD" + this.ArticleCharge + "^FS");
					}
					else {
						// Without a charge, the charge placeholders and the "Chargennummer:"
						// caption are removed, so the label shows no empty charge line.
						zpl = zpl.Replace("[ChargeNumber]", "").Replace("[ChargeCode]", "").Replace("Chargennummer:", "");
					}

					// The name is split on ';' into description lines. A null name gives one empty
					// part, so every line is left blank.
					var desceriptionArr = Article.Name?.Split(';') ?? new string[] { "" };

					if (desceriptionArr.Length >= 4) {
						if (desceriptionArr[0].Length > 30) {
							zpl = zpl.Replace("[Description1]", desceriptionArr[0].Substring(0, 30))
								.Replace("[Description2]", desceriptionArr[0].Substring(30))
								.Replace("[Description3]", desceriptionArr[1])
								.Replace("[Description4]", desceriptionArr[2])
								.Replace("[Description5]", desceriptionArr[3]);
						}
						else {
							zpl = zpl.Replace("[Description1]", desceriptionArr[0])
								.Replace("[Description2]", desceriptionArr[1])
								.Replace("[Description3]", desceriptionArr[2])
								.Replace("[Description4]", desceriptionArr[3])
								.Replace("[Description5]", "");
						}
					}
					else {
						// Names with fewer than four parts print no description at all.
						zpl = zpl.Replace("[Description1]", "")
								.Replace("[Description2]", "")
								.Replace("[Description3]", "")
								.Replace("[Description4]", "")
								.Replace("[Description5]", "");
					}

					var labelList = new List<string>();
					labelList.Add(zpl);

					PrinterManager.PrintLabels(labelList, 1, PrinterManager.GetPrinter(1), false);
				}

				StatusText = SystemMessage.Message_PrintingFinished;
			}
			catch (PrinterNotConfiguredException ex) {
				CheckException(ex);
				StatusText = ex.Message;
			}
			catch (Exception ex) {
				CheckException(ex);
				StatusText = SystemMessage.Message_PrintingFailed;
			}
			finally {
				IsProcessing = false;
			}
		}

		public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e) {
			base.ScannerManagerDataReceived(sender, e);

			var barcodeData = e.Barcode.BarcodeData;
			// Records whether any scanned value was used; that decides between the success and
			// error sound at the end.
			var tweak = false;

			if (barcodeData != null) {
				if (barcodeData.ArticleNumber != null) {
					// Setting the search string clears the previous article's fields before the
					// values from this scan are taken below.
					this.ArticleSearchString = barcodeData.ArticleNumber;
					tweak = true;
					// LookupArticle runs synchronously, so the Required flags below come from its
					// result. A scan without an article number checks the flags of the article
					// already loaded.
					this.LookupArticle();
				}

				// Extra values are taken only when the current article requires them. Since the
				// article number is handled first, they apply to the article loaded by this
				// scan.
				if (barcodeData.VariantCode1 != null && Article.VariantCode1Required) {
					this.ArticleVariantCode1 = barcodeData.VariantCode1;
					tweak = true;
				}

				if (barcodeData.VariantCode2 != null && Article.VariantCode2Required) {
					this.ArticleVariantCode2 = barcodeData.VariantCode2;
					tweak = true;
				}

				if (barcodeData.Charge != null && Article.ChargeRequired) {
					this.ArticleCharge = barcodeData.Charge;
					tweak = true;
				}

				if (barcodeData.SerialNumber != null && Article.SerialNumberRequired) {
					this.ArticleSerialNumber = barcodeData.SerialNumber;
					tweak = true;
				}

				if (barcodeData.ExpirationDate != null && Article.ExpirationDateRequired) {
					this.ArticleExpirationDate = barcodeData.ExpirationDate;
					tweak = true;
				}

				if (barcodeData.BestBeforeDate != null && Article.BestBeforeDateRequired) {
					this.ArticleBestBeforeDate = barcodeData.BestBeforeDate;
					tweak = true;
				}
			}

			if (tweak) {
				SoundManager.PlaySuccess();
			}
			else {
				SoundManager.PlayError();
			}
		}
	}
}
