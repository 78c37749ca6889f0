/*
 * Runs a scan screen where a collo number, typed or scanned, loads a collo whose dimensions,
 * weight, package type, dispatch type, country and postal code are edited through data bindings to
 * a VMScanStation view model. The constructor builds the controls, creates the view model, binds
 * them and shows one of two damage buttons depending on client configuration. Pressing Return in
 * the search box, or the view model's ScanFinished event, runs ColloWork and then moves focus down
 * the tab order. The form listens to view-model events only while it is active: OnActivated
 * subscribes and OnDeactivate unsubscribes. The buttons hand save, copy, print, damage entry and
 * the package-type dialog to the view model or to modal child forms.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Core.Gui.Shipping
{
	public partial class FormScanStation : Base.FormBase
	{
        #region Constructors
        
        /// <summary>
        /// Constructs the FormScanStation form.
        /// </summary>
		public FormScanStation()
		{
		    // Any exception during construction is logged and swallowed, so the form can still
		    // open with only part of its setup done.
		    try
		    {
		        // The form is flagged as busy while it is being built, and the finally block
		        // clears the flag whether setup succeeds or fails.
		        IsProcessing = true;

		        InitializeComponent();

		        // set independent programming
		        ViewModel = new Core.ViewModel.Shipping.VMScanStation();
                // The mode is set before the bindings are made; ReferenceID is later bound to
                // Collo.ID.
                btnDamagedAndInfo.Mode = Core.ViewModel.Base.SubTypeMode.Collection;

		        // do final form operations
		        SetDataBindings();

		        Text = global::Core.Resource.Caption.FRM_ScanStation;

                // Both damage buttons sit at the same place, (150, 211), so exactly one is made
                // visible. The lite configuration uses the plain btnDMG, which opens FormSubStatus
                // itself.
                if (Core.ViewModel.Configuration.IsClientConfigSet(Core.ViewModel.ClientConfigNames.ColloDmgLite))
                {
                    btnDMG.Visible = true;
                    btnDamagedAndInfo.Visible = false;
                }
                else
                {
                    btnDMG.Visible = false;
                    btnDamagedAndInfo.Visible = true;
                }
	            // Focus starts in the search box, so the first keyboard input lands there.
	            txtColloSearchString.Focus();

		    }
		    catch (Exception exception)
		    {
		        Core.Base.LogManagerBase.WriteToLog(exception);
		    }
		    finally
		    {
		        IsProcessing = false;
		    }
		}


        #endregion
        
        #region Methods
        
        /// <summary>
        /// Applies the localized captions.
        /// </summary>
        public override void ApplyResources()
        {
            lblPackageType.Text = global::Core.Resource.Common.Field_PackageType_Short + ":";
            lblWeight.Text = global::Core.Resource.Common.Field_Weight_Short_USC + ":";
            lblColloSearchString.Text = global::Core.Resource.Common.Field_Collo + ":";
            lblLength.Text = global::Core.Resource.Caption.LBL_ColloDimensions;
            btnBack.Caption = global::Core.Resource.Caption.BTN_Back;
            btnCopyColloData.Caption = global::Core.Resource.Common.Field_CopyColloData;
            btnSave.Caption = global::Core.Resource.Common.Field_Save;
            btnDMG.Caption = global::Core.Resource.Caption.BTN_SM_Damaged;
            btnPrintTransportColloLabel.Caption = Core.Resource.Caption.BTN_Print;

        }


        /// <summary>
        /// Sets the databindings.
        /// </summary>
        private void SetDataBindings()                                                                                     
        {
            // Busy state is shared with the view model, but it is pushed to the view model only on
            // validation.
            DataBindings.Add(new Core.Base.XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));

            // Form activation is written to IsScannerEnabled on each change, so scanning follows
            // whether this form is active.
            DataBindings.Add(new Core.Base.XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // OnPropertyChanged writes every keystroke to ColloNumber, so the view model already
            // holds the full number when Return or Save reads it.
            txtColloSearchString.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lblShipment.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "ShipmentNumberFormatted", true, DataSourceUpdateMode.OnPropertyChanged));
            lblFreightPayer.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "Shipment.FreightPayerFormatted", true, DataSourceUpdateMode.OnPropertyChanged));

            // Collo
            txtLength.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            
            txtWidth.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHeight.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The weight field accepts only decimal input through this validator.
            txtWeight.FieldValidator = new Core.Base.DecimalValidator(false);
            txtQtyPackageType.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "Collo.QtyPackageType", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // DisplayMember is set before DataSource is bound, so items show their Name as soon as
            // the list arrives.
            lpPackageType.DisplayMember = "Name";
            lpPackageType.DataBindings.Add(new Core.Base.XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Both update modes are OnPropertyChanged, so the selection syncs both ways at once: a
            // pick writes PackageTypeSelected, and a view-model change moves the picker.
            lpPackageType.DataBindings.Add(new Core.Base.XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            lpDispatchType.DisplayMember = "Name";
            lpDispatchType.DataBindings.Add(new Core.Base.XBinding("DataSource", ViewModel, "DispatchTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpDispatchType.DataBindings.Add(new Core.Base.XBinding("SelectedItem", ViewModel, "DispatchTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            lpCountry.DisplayMember = "Name";
            lpCountry.DataBindings.Add(new Core.Base.XBinding("DataSource", ViewModel, "CountryList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpCountry.DataBindings.Add(new Core.Base.XBinding("SelectedItem", ViewModel, "CountrySelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            txtPlz.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "PostalCode", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // DataSourceUpdateMode.Never makes this binding read-only: the button follows Collo.ID
            // but never writes it back.
            btnDamagedAndInfo.DataBindings.Add(new Core.Base.XBinding("ReferenceID", ViewModel, "Collo.ID", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // The button's Attention state reflects whether the collo has package types.
            btnPackageType.DataBindings.Add(new Core.Base.XBinding("Attention", ViewModel, "HasColloPackageTypes", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

        }


        /// <summary>
        /// Walks the controls in TabIndex order and stops at the first one with empty Text. For
        /// each control before that, it selects the next tab stop after it, so the last call
        /// decides where focus lands. For example, if lpCountry (TabIndex 3) has text and txtPlz
        /// (4) is empty, focus ends on txtPlz. If the first control is empty, focus does not move.
        /// </summary>
        private void SelectFirstNotNull()
        {
            foreach (var control in Controls.Cast<Control>().OrderBy(x => x.TabIndex)
                .TakeWhile(c => !string.IsNullOrEmpty(c.Text)))
            {
                SelectNextControl(control, true, true, true, true);
            }
        }

        #endregion
        
        #region Events
        
        /// <summary>
        /// Handles the KeyPress event of the txtShipmentSearchString control.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void TxtShipmentSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Return triggers the lookup; other keys pass through to the text box.
            if (e.KeyChar == (char)Keys.Return)
            {
                ViewModel.ColloWork();
                SelectFirstNotNull();
            }
        }

		#region Navigation / Back Event
        
        /// <summary>
		/// Handles Back Navigation.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Instance containing the event data.</param>
		private void BtnBackClick(object sender, EventArgs e)
		{
		    Close();
		}

        /// <summary>
        /// Unlike the Return path, a scan is ignored when the collo number is empty.
        /// </summary>
        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ViewModel.ColloNumber))
            {
                ViewModel.ColloWork();
                SelectFirstNotNull();
            }
        }

        
        #endregion
        
        private void btnCopyColloData_Click(object sender, EventArgs e)
        {
            ViewModel.CopyColloData();
        }



        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save does nothing when no collo number is entered.
            if ( ! string.IsNullOrEmpty(ViewModel.ColloNumber))
            {
                ViewModel.ScanStationSave();
            }
        }

        private void btnDMG_Click(object sender, EventArgs e)
        {
            // Damage entry needs a loaded collo with a positive ID; otherwise the click is
            // ignored.
            if (ViewModel.Collo != null && ViewModel.Collo.ID > 0)
            {
                ShowFormModal(new global::Core.Gui.Base.FormSubStatus("DMG", this.ViewModel.Collo.ID, Core.ViewModel.Base.SubTypeMode.Collection));
            }
        }

        private void btnPackageType_Click(object sender, EventArgs e)
        {
            // The dialog receives a deep clone, so its edits do not touch the view model's list
            // until GetPackageType assigns the list back.
            var packageTypeForm = new global::Core.Gui.Base.FormShipmentPackageType(Core.ViewModel.CloneFactory.Default.DeepClone(ViewModel.ColloPackageTypeList));
            
            packageTypeForm.FormCompleted += GetPackageType;
            
            this.ShowFormModal(packageTypeForm);
        }

        private void GetPackageType(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to FormShipmentPackageType
            // instances.
            ViewModel.ColloPackageTypeList = ((global::Core.Gui.Base.FormShipmentPackageType)sender).ViewModel.ColloPackageTypeList;

            
        }

        private void ViewModel_ColloWorkDone(object sender, EventArgs e)
        {
            // Redraws the package-type button after collo work, because its Attention state may
            // have changed through the HasColloPackageTypes binding.
            btnPackageType.Refresh();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (ViewModel != null)
            {
                // The subscriptions are made here and removed in OnDeactivate, so scans that
                // arrive while another form is active do not reach this form's handlers.
                ViewModel.ScanFinished += ViewModel_ScanFinished;
                ViewModel.ColloWorkDone += ViewModel_ColloWorkDone;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (ViewModel != null)
            {
                ViewModel.ScanFinished -= ViewModel_ScanFinished;
                ViewModel.ColloWorkDone -= ViewModel_ColloWorkDone;
            }
        }

        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Always returns true, whichever child window closes.
            return true;
        }

        private void BtnPrintTransportColloLabelClick(object sender, EventArgs e)
        {
            ViewModel.PrintColloTransportLabel();
        }
    }

    #endregion

}
