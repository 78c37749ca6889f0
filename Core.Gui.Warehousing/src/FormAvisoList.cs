using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using System.Linq;

namespace Core.Gui.Warehousing {

	/// <summary>
	/// EditorForm für Avisos.
	/// </summary>
	public partial class FormAvisoList: Core.Gui.Base.FormBase {

		#region Constructors
		
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="FormAvisoList">FormAvisoList</see> Klasse.
		/// </summary>
		public FormAvisoList() {
			try {
				// Processing stays flagged during setup; finally always clears it, even when setup
				// fails.
				IsProcessing = true;
				
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				
				ViewModel = new VMAvisoList();
				ViewModel.ScanCompleted += ViewModelScanCompleted;
				
				// DatenBindings für alle Felder im Layout setzen.
				SetDataBindings();

				// Text entspechend dem aktuellen Sprachcode setzen.
				Text = Caption.FRM_AvisoList;
				
				// Anwenden des TableLayouts
				ApplyTableLayoutDataFound();
				
				// Focus starts in the search box so scanned input lands there.
				txtSearch.Focus();
			} catch(Exception ex) { 
				// Errors are logged and shown, but the form is still created.
				LogManagerBase.WriteToLog(ex);
				MessageBox.Show(ex.ToString());
			} finally {
				IsProcessing = false;
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gibt das ModelView der Form zurück
		/// </summary>
		public VMAvisoList ViewModel { get; private set; }

		#endregion
		
		#region Methods
		
		/// <summary>
		/// Setzt die Datenbindung an die Felder auf der Maske,
		/// damit ein Einlesen der Eingabefelddaten durch Enter überflüssig wird.
		/// </summary>
		private void SetDataBindings() {
			// DB-Property muss hier immer FALSE sein.
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
			// The scanner is active only while this form is activated.
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText",true, DataSourceUpdateMode.OnValidation, String.Empty));
			gridAvisoList.DataBindings.Add(new XBinding("DataSource", ViewModel, "AvisoList",false, DataSourceUpdateMode.Never));
			gridAvisoList.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "AvisoSelected",true, DataSourceUpdateMode.OnPropertyChanged));
			lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "NumberOfRecords", false, DataSourceUpdateMode.Never));
			txtSearch.DataBindings.Add(new XBinding("Text", ViewModel, "SearchString", false, DataSourceUpdateMode.OnPropertyChanged));
		}

		/// <summary>
		/// Ändert nach dem Login die Bildschirmtexte gemäß der aktuellen Sprache
		/// </summary>
		public override void ApplyResources() {
			lblAll.Text = Common.Field_NumberOfResults;
		}

		/// <summary>
		/// Wendet dass TableLayout auf das DataGrid an.
		/// </summary>
		private void ApplyTableLayoutDataFound() {
			// The style applies only if MappingName equals the bound list's type name. This runs
			// after SetDataBindings, so DataSource is already set.
			var dts = new System.Windows.Forms.DataGridTableStyle {
				MappingName = gridAvisoList.DataSource.GetType().Name
			};
            // Row height and column width are scaled down by the same factor. With Multiplicator
            // 2, height 160 becomes 80 and width 360 becomes 180 (integer division).
            gridAvisoList.PreferredRowHeight = gridAvisoList.PreferredRowHeight / DataStoreManager.Multiplicator;
            
			var cs = new DataGridTextBoxColumn {
				MappingName = "AvisoInformation",
				Width = 360 / DataStoreManager.Multiplicator,
				NullText = "-"
			};
			dts.GridColumnStyles.Add(cs);
			
			// Clearing first keeps a repeated call from stacking table styles.
			gridAvisoList.TableStyles.Clear();
			gridAvisoList.TableStyles.Add(dts);
		}

		/// <summary>
		/// Starte die entsprechende Form für den nächsten zu verarbeitenden Avis.
		/// </summary>
		private void ProceedActualAviso() {
			// Normaler Wareneingang => nächste Form starten.
            if (ConfigurationBase.ClientID == 50001) {
			    // Avis nicht gefunden ? => dann wird ein Default-Avis erstellt
                if (ViewModel.AvisoSelected.ID < 0)
                    ViewModel.StartGoodsReceipt();

				// AvisoSelected is read again here because StartGoodsReceipt may have replaced it.
				FormGoodsReceiptBatch frm = new FormGoodsReceiptBatch(ViewModel.AvisoSelected);
				frm.ViewModel.Load(ViewModel.AvisoSelected.ID);
                frm.Closing += FrmGoodsReceiptClosing;
				frm.GoodsReceiptFinished += FrmGoodsReceiptGoodsReceiptFinished;
				frm.Show();
			} else {
				// Other clients open a form only for a selected aviso with a positive ID; nothing
				// happens otherwise.
				if(ViewModel.AvisoSelected != null && ViewModel.AvisoSelected.ID > 0) {
					if(ConfigurationBase.ClientID == 2221) {
                        // No GoodsReceiptFinished handler is attached, so an aviso handled here
                        // stays listed until a refresh.
                        FormGoodsReceiptReservation frmReservation = new FormGoodsReceiptReservation(ViewModel.AvisoSelected, ViewModel.ArticleNumber);
                        frmReservation.ViewModel.Load(ViewModel.AvisoSelected.ID);
                        frmReservation.Closing += FrmGoodsReceiptClosing;
                        frmReservation.Show();
					} else {
                        // The config checks run in order and the first match wins. Batch is the
                        // fallback when none match, or when collo-announced is configured but the
                        // aviso has no announced collo.
                        if (Configuration.IsClientConfigSet(ClientConfigNames.FormGoodsReceipt, "FormGoodsReceiptAndSortByCollo")) {
                            // No GoodsReceiptFinished handler is attached, so an aviso handled
                            // here stays listed until a refresh.
                            FormGoodsReceiptAndSortByCollo frm = new FormGoodsReceiptAndSortByCollo(ViewModel.AvisoSelected, ViewModel.ColloSrcSelected);
                            frm.ViewModel.Load(ViewModel.AvisoSelected.ID);
                            frm.Closing += FrmGoodsReceiptClosing;
                            frm.Show();
                        } else if (Configuration.IsClientConfigSet(ClientConfigNames.FormGoodsReceipt, "FormGoodsReceiptAndSort")) {
							FormGoodsReceiptAndSort frm = new FormGoodsReceiptAndSort(ViewModel.AvisoSelected);
							frm.ViewModel.Load(ViewModel.AvisoSelected.ID);
                            frm.Closing += FrmGoodsReceiptClosing;
							frm.GoodsReceiptFinished += FrmGoodsReceiptGoodsReceiptFinished;
							frm.Show();
                        } else if (Configuration.IsClientConfigSet(ClientConfigNames.FormGoodsReceiptColloAnnounced) && ViewModel.AvisoSelected.HasColloAnnounced) {
							FormGoodsReceiptColloAnnounced frm = new FormGoodsReceiptColloAnnounced(ViewModel.AvisoSelected);
							frm.ViewModel.Load(ViewModel.AvisoSelected.ID);
                            frm.Closing += FrmGoodsReceiptClosing;
							frm.GoodsReceiptFinished += FrmGoodsReceiptGoodsReceiptFinished;
							frm.Show();
						} else {
							FormGoodsReceiptBatch frm = new FormGoodsReceiptBatch(ViewModel.AvisoSelected);
							frm.ViewModel.Load(ViewModel.AvisoSelected.ID);
                            frm.Closing += FrmGoodsReceiptClosing;
							frm.GoodsReceiptFinished += FrmGoodsReceiptGoodsReceiptFinished;
							frm.Show();
						}
					}
				}
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Wird ausgeführt, sobald ein Scanvorgang beendet ist.
		/// </summary>
		/// <param name="sender">Objekt, welches die Methode aufruft.</param>
		/// <param name="e">Standardparameter des Events, wird nicht verwendet.</param>
        private void ViewModelScanCompleted(object sender, EventArgs e) {
			// Re-highlights the current row after a query, because the grid's cursor alone is not
			// drawn as a selection.
			if(gridAvisoList.CurrentRowIndex != -1)
				gridAvisoList.Select(gridAvisoList.CurrentRowIndex);
			// A single hit for a non-empty search opens the receipt form directly, except for
			// client 50001, where the user always picks explicitly.
			if (ViewModel.SearchString != "" && ViewModel.AvisoList.Count == 1 && ConfigurationBase.ClientID != 50001) {
				ProceedActualAviso();
			} else if (ViewModel.AvisoList.Count == 0) {
				// With no hits, focus returns to the search box and its text is selected, so the
				// next scan overwrites it.
				txtSearch.Focus();
				txtSearch.SelectAll();
            }
        }

		/// <summary>
		/// Handles the DoubleClick event of the gridAvisoList control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		void GridAvisoListDoubleClick(object sender, EventArgs e) {
			ProceedActualAviso();
		}

		/// <summary>
		/// Handles the KeyPress event of the gridAvisoList control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
		void GridAvisoListKeyPress(object sender, KeyPressEventArgs e) {
			// Character 13 is the Enter key.
			if (e.KeyChar == (Char)13) {
				ProceedActualAviso();
			}
		}

		/// <summary>
		/// Handles the Click event of the btnRefresh control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		void BtnRefreshClick(object sender, EventArgs e) {
			ViewModel.Refresh();
		}

		/// <summary>
		/// Handles the Click event of the btnScrollUp control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		void BtnScrollUpClick(object sender, EventArgs e) {
			if (gridAvisoList.CurrentRowIndex > 0) {
				gridAvisoList.UnSelect(gridAvisoList.CurrentRowIndex);
				gridAvisoList.CurrentRowIndex--;
				gridAvisoList.Select(gridAvisoList.CurrentRowIndex);
			}
		}

		/// <summary>
		/// Handles the Click event of the btnScrollDown control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		void BtnScrollDownClick(object sender, EventArgs e) {
			// On an empty list the bound is -1, so the cursor never moves.
			if (gridAvisoList.CurrentRowIndex < ViewModel.NumberOfRecords - 1) {
				gridAvisoList.UnSelect(gridAvisoList.CurrentRowIndex);
				gridAvisoList.CurrentRowIndex++;
				gridAvisoList.Select(gridAvisoList.CurrentRowIndex);
			}
		}

		/// <summary>
		/// Handles the Click event of the btnBack control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		void BtnBackClick(object sender, EventArgs e) {
			Close();
		}

        /// <summary>
        /// Handles the Closing event of the frmGoodsReceipt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        void FrmGoodsReceiptClosing(object sender, System.ComponentModel.CancelEventArgs e) {
            // Detaches this form's handlers from the closing receipt form and disposes it, so the
            // list form keeps no reference to it.
            txtSearch.Focus();
            if (sender is FormGoodsReceiptBatch) {
                (sender as FormGoodsReceiptBatch).GoodsReceiptFinished -= FrmGoodsReceiptGoodsReceiptFinished;
                (sender as FormGoodsReceiptBatch).Closing -= FrmGoodsReceiptClosing;
                (sender as FormGoodsReceiptBatch).Dispose();
            }
            if (sender is FormGoodsReceiptAndSort) {
                (sender as FormGoodsReceiptAndSort).GoodsReceiptFinished -= FrmGoodsReceiptGoodsReceiptFinished;
                (sender as FormGoodsReceiptAndSort).Closing -= FrmGoodsReceiptClosing;
                (sender as FormGoodsReceiptAndSort).Dispose();
            }
            if (sender is FormGoodsReceiptAndSortByCollo) {
                (sender as FormGoodsReceiptAndSortByCollo).Closing -= FrmGoodsReceiptClosing;
                (sender as FormGoodsReceiptAndSortByCollo).Dispose();
            }
        }

        /// <summary>
        /// Handles the GoodsReceiptFinished event of the frmGoodsReceipt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Core.Gui.Warehousing.GoodsReceiptFinishedEventArgs"/> instance containing the event data.</param>
		void FrmGoodsReceiptGoodsReceiptFinished(object sender, GoodsReceiptFinishedEventArgs e) {
			// Finished avisos are matched by ID, not by reference, because the receipt form may
			// hold its own instance. A null aviso or an ID no longer in the list is ignored.
			if (e.Aviso != null && ViewModel.AvisoList.Exists(x=>{return x.ID==e.Aviso.ID;})) {
				var aviso = ViewModel.AvisoList.FirstOrDefault(x=>{return x.ID==e.Aviso.ID;});
				ViewModel.AvisoList.Remove(aviso);
				// A new list instance is assigned after the in-place removal so that the AvisoList
				// property is set again. Removing from the existing list alone does not replace
				// the grid's data source.
				ViewModel.AvisoList = new List<Aviso>(ViewModel.AvisoList);
				// Selection moves to the first remaining aviso, or to null once the list is empty.
				ViewModel.AvisoSelected = ViewModel.AvisoList.FirstOrDefault();
			}
		}
		
		void TxtSearchKeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == (char)Keys.Enter) {
				// Enter only triggers the query. SearchString already holds the text through the
				// OnPropertyChanged binding.
				ViewModel.Query();
			}
		}
		
		/// <summary>
		/// Handles the Click event of the BtnNext control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		void BtnNextClick(object sender, EventArgs e) {
			ProceedActualAviso();
		}
		
		
		#endregion		
	}
}
