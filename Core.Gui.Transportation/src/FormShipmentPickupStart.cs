/*
 * Shows a stop's shipment and the parties involved for a pickup, lets the user adjust and store
 * the arrival time, and leads on to the next pickup form. The constructor builds a
 * VMShipmentPickupProcess around the given stop, and data bindings then drive the labels, the time
 * box and which time controls are visible. The Yes and No buttons both set the stop status with
 * SetStatusARR before opening their follow-up form. Cancel removes collo and return-stop data
 * before closing. CheckAutoCloseOnChildWindowClose reports whether the current stop has been
 * completed.
 */
using System;
using System.Linq;

using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    public partial class FormShipmentPickupStart : Core.Gui.Base.FormBase
    {
        public FormShipmentPickupStart(Stop stopCurrent)
        {
            // Any exception during construction is logged and swallowed, so the form can still
            // open only partly set up; the finally block always clears IsProcessing.
            try
            {
                IsProcessing = true;

                InitializeComponent();

                // View-Model
                ViewModel = new VMShipmentPickupProcess();

                ViewModel.StopCurrent = stopCurrent;

                // A stop with no arrival time is given the current time, so the time box and the
                // plus and minus buttons start from a value. A null stopCurrent throws at this
                // line, and the catch only logs it.
                if (!ViewModel.StopCurrent.ArrivalDateTime.HasValue)
                {
                    ViewModel.StopCurrent.ArrivalDateTime = DateTime.Now;
                }
                
                MultimediaFileManager.DeleteTempFolderContent();
                
                Text = Caption.FRM_ShipmentPickupStart;

                // Databinding
                SetDataBindings();

                this.ViewModel.StatusText = "";

                // For client IDs 250 and 110 the time-editing controls are hidden. This runs after
                // SetDataBindings, so these direct assignments come after the Visible bindings are
                // attached.
                if((ConfigurationBase.ClientID == 250) || (ConfigurationBase.ClientID == 110))
                {
                    this.btnStoreTime.Visible = false;
                    this.btnDecreaseTime.Visible = false;
                    this.btnIncreaseTime.Visible = false;
                    this.txtDeliveryDateTime.Visible = false;
                    this.lblDeliveryTime.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public VMShipmentPickupProcess ViewModel { get; private set; }

        #region Private Methods

        /// <summary>
        /// Dotted source paths such as StopCurrent.InfoShipmentData read values from the stop held
        /// by the view model rather than from the view model itself.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, ""));

            this.lblShipmentInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.InfoShipmentData", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblShipmentInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.InfoInvolvedParties", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblDeliveryInstructions.DataBindings.Add(new XBinding("Text", this.ViewModel, "Tel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDeliveryDateTime.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.ArrivalDateTimeFormatted", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            
            // The five time-editing controls share StoreTimePanel1Visible, while btnStoreTime2
            // follows StoreTimePanel2Visible. The view model can therefore switch between the two
            // ways of storing the time.
            this.btnStoreTime.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel1Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnDecreaseTime.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel1Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnIncreaseTime.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel1Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDeliveryDateTime.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel1Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblDeliveryTime.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel1Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnStoreTime2.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel2Visible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        #endregion Private Methods

        /// <summary>
        /// Overwrites the designer's fixed texts with strings from the resource classes.
        /// </summary>
        public override void ApplyResources()
        {
            this.lblDeliveryTime.Text = Common.Field_DeliveryDateTimeTo;
            this.btnCancel.Caption = Caption.BTN_Cancel;
            this.btnNoPickup.Caption = Caption.BTN_No;
            this.btnPickup.Caption = Caption.BTN_Yes;
            this.lblDelivery.Text = Common.Field_PickupPossible;
            this.btnStoreTime2.Caption = Caption.BTN_Time;
        }

        #region Event Handling

        /// <summary>
        /// Passes +5 to ChangeArrivalDateTime. The new value reaches txtDeliveryDateTime through
        /// its binding to ArrivalDateTimeFormatted.
        /// </summary>
        private void btnIncreaseTime_Click(object sender, EventArgs e)
        {
            ViewModel.ChangeArrivalDateTime(5);
        }

        private void btnDecreaseTime_Click(object sender, EventArgs e)
        {
            ViewModel.ChangeArrivalDateTime(-5);
        }

        /// <summary>
        /// Stores the time first, then closes by way of CloseOnChildWindowClose.
        /// </summary>
        private void btnStoreTime_Click(object sender, EventArgs e)
        {
            ViewModel.StoreArrivalDateTime();
            this.CloseOnChildWindowClose();
        }

        /// <summary>
        /// The order position list opens only when ShipmentOrderPosList has entries and the client
        /// ID is neither 30 nor 2040. Otherwise a collo scan form opens: the new variant if
        /// OBJ_KOL_CHK is set, the older one if not. For example, an empty list with OBJ_KOL_CHK
        /// unset opens FormShipmentPickupColloScan.
        /// </summary>
        private void btnPickup_Click(object sender, EventArgs e)
        {
            ViewModel.StopCurrent.SetStatusARR();

            if ((this.ViewModel.ShipmentOrderPosList.Any()) && (ConfigurationBase.ClientID != 30) && (ConfigurationBase.ClientID != 2040))
            {
                this.ShowForm(new FormShipmentPickupOrderPosList(ViewModel));
            }
            else if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.OBJ_KOL_CHK))
            {
                this.ShowForm(new FormShipmentPickupColloScanNew(ViewModel));
            }
            else
            {
                this.ShowForm(new FormShipmentPickupColloScan(ViewModel));
            }
        }

        private void btnNoPickup_Click(object sender, EventArgs e)
        {
            this.ViewModel.StopCurrent.SetStatusARR();

            // Only an OK result from the reason dialog closes this form; any other result leaves
            // it open, with the status already set.
            if (this.ShowFormModal(new FormShipmentPickupNOKReason(this.ViewModel)) == System.Windows.Forms.DialogResult.OK)
            {
                this.CloseOnChildWindowClose();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Both deletions run before the form closes.
            this.ViewModel.DeleteColloPUC();
            this.ViewModel.DeleteRETStop();

            this.CloseOnChildWindowClose();
        }

        private void btnStoreTime2_Click(object sender, EventArgs e)
        {
            // Clients 2040 and 2250 first get a modal confirmation. For every client the time is
            // then stored, and the form closes with a plain Close instead of
            // CloseOnChildWindowClose.
            if ((ConfigurationBase.ClientID == 2040) || (ConfigurationBase.ClientID == 2250))
            {
                ShowFormModal(new MessageBoxExtended("", SystemMessage.Message_ArrivalTimeStored, System.Windows.Forms.MessageBoxButtons.OK));
            }

            ViewModel.StoreArrivalDateTime();
            Close();
        }

        #endregion Event Handling

        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Returns true only when the view model and its stop both exist and the stop is
            // completed; a null anywhere gives false.
            if ((this.ViewModel != null) && (this.ViewModel.StopCurrent != null))
            {
                if (this.ViewModel.StopCurrent.IsCompleted)
                {
                    return true;
                }
            }
            
            return false;
        }
    }
}
