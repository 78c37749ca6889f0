/*
 * Lets the user enter or scan a transport number and moves on to the collo scan for the found
 * transport. Pressing Enter, clicking Next or a finished scan calls GetTransportByNumber on the
 * view model. When the view model raises TransportSelected, NextWindow opens
 * FormLoadingScanColloScan and passes it the same view model. Handlers for the view model's events
 * are attached on activation and detached on deactivation, so the form reacts to them only while
 * it is active.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Resource;
using Core.ViewModel.Shipping;
using Core.Gui.Base;

namespace Core.Gui.Shipping
{
   public partial class FormLoadingScanTransport : FormBase
   {
      public VMLoadingScan ViewModel { get; private set; }

      #region Constructor

      public FormLoadingScanTransport()
      {
         try
         {
            // Stays true while the form is built, and the finally block resets it even if setup
            // throws.
            this.IsProcessing = true;

            this.InitializeComponent();
            this.DisposeViewModelOnFormDispose = true;
            this.ViewModel = new VMLoadingScan();

            // Must run after the view model is created, because every binding refers to it.
            this.SetDataBindings();

            this.Text = Caption.BTN_LoadingScan;
            this.ViewModel.StatusText = "";
         }
         catch (Exception ex)
         {
            LogManagerBase.WriteToLog(ex);
         }
         finally
         {
            this.IsProcessing = false;
         }
      }
      #endregion

      private void SetDataBindings()
      {
         DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
         // The form's IsActivated follows IsScannerEnabled on the view model.
         DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

         StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
         // OnPropertyChanged pushes each edit to TransportSearchString, so the value is current
         // when Enter or Next runs a search.
         txtTransportSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "TransportSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
      }

      public override void ApplyResources()
      {
         btnBack.Caption = Caption.BTN_Back;
         btnNext.Caption = Caption.BTN_Next;

         lblTransportNumber.Text = Caption.FRM_Transport + ":";
      }

      private void txtTransportSearchString_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (e.KeyChar == (char)Keys.Enter)
         {
            ViewModel.GetTransportByNumber();
         }
      }

      private void BtnNextClick(object sender, EventArgs e)
      {
         // Next skips an empty search, but the Enter key searches without this check.
         if (!string.IsNullOrEmpty(this.ViewModel.TransportSearchString))
         {
            ViewModel.GetTransportByNumber();
         }
      }

      private void BtnBackClick(object sender, EventArgs e)
      {
         this.ViewModel.ResetTransport();
         this.Close();
      }

      private void ViewModel_ScanFinished(object sender, EventArgs e)
      {
         this.ViewModel.GetTransportByNumber();
      }

      private void NextWindow(object sender, EventArgs e)
      {
         // Nothing happens when no transport was found or its ID is 0 or below.
         if (this.ViewModel.TransportCurrent != null && this.ViewModel.TransportCurrent.ID > 0)
         {
            // A transport that already has status "LCP" needs a Yes before it can be opened;
            // answering No leaves this form unchanged.
            if (this.ViewModel.TransportCurrent.TransportStatusList.Exists(x => x.StatusID == "LCP"))
            {
               if (this.ShowFormModal(new MessageBoxExtended(Resource.Caption.BTN_LoadingScan, Resource.SystemMessage.Message_AlreadyLCP, MessageBoxButtons.YesNo)) == DialogResult.Yes)
               {
                  // Clears the box so it is empty when the user comes back.
                  this.ViewModel.TransportSearchString = "";
                  this.ShowForm(new FormLoadingScanColloScan(this.ViewModel, null));
               }
            }
            else
            {
               this.ViewModel.TransportSearchString = "";
               this.ShowForm(new FormLoadingScanColloScan(this.ViewModel, null));
            }
         }
      }

      protected override void OnActivated(EventArgs e)
      {
         base.OnActivated(e);

         if (this.ViewModel != null)
         {
            // These must be matched by the removals in OnDeactivate, or each activation would add
            // another handler and one scan would trigger several searches.
            this.ViewModel.ScanFinished += new EventHandler(ViewModel_ScanFinished);
            this.ViewModel.TransportSelected += new EventHandler(NextWindow);
         }
      }

      protected override void OnDeactivate(EventArgs e)
      {
         base.OnDeactivate(e);

         if (this.ViewModel != null)
         {
            this.ViewModel.ScanFinished -= new EventHandler(ViewModel_ScanFinished);
            this.ViewModel.TransportSelected -= new EventHandler(NextWindow);
         }
      }
   }
}
