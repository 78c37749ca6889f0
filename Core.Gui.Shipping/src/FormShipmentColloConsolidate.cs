/*
 * A screen for consolidating colli: the user types or scans a collo number and presses Enter, and
 * the view model's ColloScan(1) records it. The grid lists ColloList, and its selected row is
 * bound to ColloCurrent, which the delete button acts on. All state lives in the shared
 * VMShipmentColloConsolidate through data bindings, and the form mainly forwards input and moves
 * the grid's current row. The Next button opens a carrier form on the same view model. While that
 * form is open, the ScanFinished handler is detached, and it is reattached when the carrier form
 * closes.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;

#endregion

namespace Core.Gui.Shipping
{
    /// <summary>
    /// The form shipment colli consolidate.
    /// </summary>
    public class FormShipmentColloConsolidate : FormBase
    {
        #region Fields

        private IContainer components;
        private StatusBarExtended StatusBar;
        private DataGridExtended gridColli;
        private TextBoxExtended txtValue;
        private ButtonExtended btnNext;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnScrollUp;
        private ButtonExtended btnDeleteCollo;
        private ButtonExtended btnBack;
        private LabelExtended lblShipmentInfo;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the VM data binder.
        /// </summary>
        public VMShipmentColloConsolidate ViewModel { get; private set; }

        #endregion

        #region Construction and initializing

        /// <summary>
        /// Initializes a new instance of the <see cref="FormShipmentColloConsolidate"/> class.
        /// </summary>
        public FormShipmentColloConsolidate()
        {
            // Any exception during construction is logged and shown, not rethrown, so the form can
            // still open with part of its setup missing.
            try
            {
                // Stays true for the whole setup and is reset in the finally block, even when
                // setup fails.
                this.IsProcessing = true;

                // Required for Windows Form Designer support

                this.InitializeComponent();

                // Initialize controls
                this.ViewModel = new VMShipmentColloConsolidate();
                // This subscription is removed in BtnNextClick and added again in RefreshNext, so
                // it is active only while this form is in front.
                this.ViewModel.ScanFinished += ViewModelScanFinished;

                // Must run before ApplyTableLayoutDataFound, because the table style reads the
                // grid's DataSource, and the ColloList binding is what supplies it.
                this.SetDataBindings();

                this.ApplyTableLayoutDataFound();

                this.Text = Caption.FRM_ColloConsolidate;

                this.ViewModel.StatusText = string.Empty;

                // Puts the caret in the input box so typed or scanned numbers, ended by Enter,
                // land in ColloNumber.
                this.txtValue.Focus();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog((ex));
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Sets the data bindings.
        /// </summary>
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated follows the view model's IsScannerEnabled.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", false, DataSourceUpdateMode.OnPropertyChanged));

            this.gridColli.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "ColloList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Moving the current row updates ColloCurrent, which BtnDeleteColloClick reads to
            // decide what to delete.
            this.gridColli.DataBindings.Add(
                new XBinding("SelectedItem", this.ViewModel, "ColloCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

             this.txtValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblShipmentInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentInfo", true, DataSourceUpdateMode.OnPropertyChanged));

            // The Next button is highlighted while the view model reports NoCollo, and its Enabled
            // state follows IsEnabled.
            this.btnNext.DataBindings.Add(new XBinding("Attention", this.ViewModel, "NoCollo", true, DataSourceUpdateMode.OnPropertyChanged));

            this.btnNext.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Apply resources to current form. Only handles property FormBase.Caption and Control.Text
        /// </summary>
        public override void ApplyResources()
        {
            // These replace the designer placeholder caption "1" on the three captioned buttons.
            this.btnDeleteCollo.Caption = Caption.BTN_Delete;
            this.btnNext.Caption = Caption.BTN_Next;
            this.btnBack.Caption = Caption.BTN_Back;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check is what keeps
            // Dispose from failing.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormShipmentColloConsolidate));
            this.StatusBar = new StatusBarExtended();
            this.gridColli = new DataGridExtended();
            this.txtValue = new TextBoxExtended();
            this.btnNext = new ButtonExtended();
            this.btnScrollDown = new ButtonExtended();
            this.btnScrollUp = new ButtonExtended();
            this.btnDeleteCollo = new ButtonExtended();
            this.btnBack = new ButtonExtended();
            this.lblShipmentInfo = new LabelExtended();
            ((ISupportInitialize)this.gridColli).BeginInit();
            this.SuspendLayout();

            // StatusBar
            this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 2;
            this.StatusBar.TabStop = false;

            // gridColli
            this.gridColli.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.gridColli.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.gridColli.Location = new Point(6, 34);
            this.gridColli.Name = "gridColli";
            this.gridColli.SelectedItem = null;
            this.gridColli.Size = new Size(185, 170);
            this.gridColli.StyleName = "DataGridHeaderInvisible40";
            this.gridColli.TabIndex = 6;

            // txtValue
            this.txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtValue.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtValue.FieldValidator = null;
            this.txtValue.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtValue.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtValue.IsNumeric = false;
            this.txtValue.Location = new Point(6, 7);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(231, 21);
            this.txtValue.StayInBoxAfterEnter = false;
            this.txtValue.StyleName = "TextBoxDefault";
            this.txtValue.TabIndex = 1066;
            this.txtValue.KeyPress += new KeyPressEventHandler(this.TxtColloNumberKeyPress);

            // btnNext
            this.btnNext.Attention = false;
            this.btnNext.AttentionImage = (Image)resources.GetObject("btnNext.AttentionImage");
            this.btnNext.BackgroundImage = (Image)resources.GetObject("btnNext.BackgroundImage");
            this.btnNext.Caption = "1";
            this.btnNext.CaptionMargin = 5;
            this.btnNext.DisabledForeColor = Color.Gray;
            this.btnNext.DisabledImage = null;
            this.btnNext.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnNext.LabelWidth = 0;
            this.btnNext.Location = new Point(197, 210);
            this.btnNext.Name = "btnNext";
            this.btnNext.PressedImage = (Image)resources.GetObject("btnNext.PressedImage");
            this.btnNext.Size = new Size(40, 55);
            this.btnNext.StretchImage = true;
            this.btnNext.StyleName = "ButtonSmallCaption";
            this.btnNext.TabIndex = 10;
            this.btnNext.Click += new EventHandler(this.BtnNextClick);

            // btnScrollDown
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = null;
            this.btnScrollDown.BackgroundImage = (Image)resources.GetObject("btnScrollDown.BackgroundImage");
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = Color.Gray;
            this.btnScrollDown.DisabledImage = null;
            this.btnScrollDown.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new Point(197, 164);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = (Image)resources.GetObject("btnScrollDown.PressedImage");
            this.btnScrollDown.Size = new Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 1069;
            this.btnScrollDown.Click += new EventHandler(this.BtnScrollDownClick);

            // btnScrollUp
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = null;
            this.btnScrollUp.BackgroundImage = (Image)resources.GetObject("btnScrollUp.BackgroundImage");
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = Color.Gray;
            this.btnScrollUp.DisabledImage = null;
            this.btnScrollUp.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new Point(197, 34);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = (Image)resources.GetObject("btnScrollUp.PressedImage");
            this.btnScrollUp.Size = new Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 1068;
            this.btnScrollUp.Click += new EventHandler(this.BtnScrollUpClick);

            // btnDeleteCollo
            this.btnDeleteCollo.Attention = false;
            this.btnDeleteCollo.AttentionImage = null;
            this.btnDeleteCollo.BackgroundImage = (Image)resources.GetObject("btnDeleteCollo.BackgroundImage");
            this.btnDeleteCollo.Caption = "1";
            this.btnDeleteCollo.CaptionMargin = 5;
            this.btnDeleteCollo.DisabledForeColor = Color.Gray;
            this.btnDeleteCollo.DisabledImage = (Image)resources.GetObject("btnDeleteCollo.DisabledImage");
            this.btnDeleteCollo.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnDeleteCollo.LabelWidth = 0;
            this.btnDeleteCollo.Location = new Point(100, 210);
            this.btnDeleteCollo.Name = "btnDeleteCollo";
            this.btnDeleteCollo.PressedImage = (Image)resources.GetObject("btnDeleteCollo.PressedImage");
            this.btnDeleteCollo.Size = new Size(40, 55);
            this.btnDeleteCollo.StretchImage = true;
            this.btnDeleteCollo.StyleName = "ButtonSmallCaption";
            this.btnDeleteCollo.TabIndex = 1078;
            this.btnDeleteCollo.Click += new EventHandler(this.BtnDeleteColloClick);

            // btnBack
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = (Image)resources.GetObject("btnBack.AttentionImage");
            this.btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            this.btnBack.Caption = "1";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point(6, 210);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            this.btnBack.Size = new Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1079;
            this.btnBack.Click += new EventHandler(this.BtnBackClick);

            // lblShipmentInfo
            this.lblShipmentInfo.BackColor = Color.FromArgb(45, 39, 35);
            this.lblShipmentInfo.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.lblShipmentInfo.ForeColor = Color.White;
            this.lblShipmentInfo.HorizontalContentAlignment = HorizontalAlignment.Right;
            this.lblShipmentInfo.Location = new Point(197, 92);
            this.lblShipmentInfo.Name = "lblShipmentInfo";
            this.lblShipmentInfo.Rotate = false;
            this.lblShipmentInfo.Size = new Size(40, 50);
            this.lblShipmentInfo.StyleName = "LabelCenterDefault";
            this.lblShipmentInfo.TabIndex = 1099;
            this.lblShipmentInfo.TabStop = false;
            this.lblShipmentInfo.Text = "123,45";
            this.lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentInfo.WordWrap = false;

            // FormShipmentColloConsolidate
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 294);
            this.Controls.Add(this.lblShipmentInfo);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDeleteCollo);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.gridColli);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormShipmentColloConsolidate";
            this.Text = "ShipmentColloScan";
            ((ISupportInitialize)this.gridColli).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Applies the table layout for data found.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // Integer arithmetic that multiplies before it divides. For example, a height of 16
            // with Multiplicator 4 gives 16*6/4 = 24.
            this.gridColli.PreferredRowHeight = this.gridColli.PreferredRowHeight * 6 / DataStoreManager.Multiplicator;
            // A DataGrid applies a table style only when MappingName matches the type name of the
            // bound list. A null DataSource would throw here, and the constructor's catch block
            // would handle it.
            var tableStyle = new DataGridTableStyle { MappingName = this.gridColli.DataSource.GetType().Name };

            // The only column, showing each item's ColloInfo. Its width is 360 divided by
            // Multiplicator, so 180 when Multiplicator is 2.
            var colloColumn = new DataGridTextBoxColumn
                {
                    MappingName = "ColloInfo", 
                    HeaderText = Resource.Common.Field_Collo, 
                    Width = 360 / DataStoreManager.Multiplicator
                };

            tableStyle.GridColumnStyles.Add(colloColumn);

            // Clearing first prevents a second style with the same MappingName from being added.
            this.gridColli.TableStyles.Clear();

            this.gridColli.TableStyles.Add(tableStyle);
        }

        #region Event Handlers

        /// <summary>
        /// The txt packages number key press.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void TxtColloNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') triggers a scan. Other keys go into the text box as normal typing.
            if (e.KeyChar == '\r')
            {
                this.ViewModel.ColloScan(1);
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnBack control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the BtnScrollUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnScrollUpClick(object sender, EventArgs e)
        {
            // At row 0 nothing happens. The old row is unselected first so it does not stay
            // highlighted next to the new current row.
            if (this.gridColli.CurrentRowIndex > 0)
            {
                this.gridColli.UnSelect(this.gridColli.CurrentRowIndex);

                this.gridColli.CurrentRowIndex = this.gridColli.CurrentRowIndex - 1;
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnScrollDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnScrollDownClick(object sender, EventArgs e)
        {
            // Stops at the last row. With Count 3, index 2 does not move, and with Count 0 the
            // test 0 < -1 fails.
            if (this.gridColli.CurrentRowIndex < this.gridColli.Count - 1)
            {
                this.gridColli.UnSelect(this.gridColli.CurrentRowIndex);
                this.gridColli.CurrentRowIndex = this.gridColli.CurrentRowIndex + 1;
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnNext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnNextClick(object sender, EventArgs e)
        {
            // Clears the input before the carrier form takes over the shared view model.
            this.ViewModel.ColloNumber = string.Empty;
            var dialog = new FormShipmentColloConsolidateCarrier(this.ViewModel);
            // When the carrier form closes, RefreshNext repaints the Next button and subscribes to
            // ScanFinished again.
            dialog.Closed += RefreshNext;
            // Prevents scans made in the carrier form from also running ColloScan on this form.
            this.ViewModel.ScanFinished -= ViewModelScanFinished;

            this.ShowForm(dialog);
        }

        /// <summary>
        /// After closing the carrier form, it refreshes the button to show collo count (for invoice wizzard).
        /// </summary>
        /// <param name="sender">
        /// The sender (CloseForm )
        /// </param>
        /// <param name="e">
        /// Event args
        /// </param>
        private void RefreshNext(object sender, EventArgs e)
        {
            // Repaints the button so it shows the view model's state after the carrier form
            // changed it.
            this.btnNext.Refresh();
            this.ViewModel.ScanFinished += ViewModelScanFinished;
        }

        /// <summary>
        /// Viewmodel manually fires a scan event, so the proefform knows it is the same as receiving a 'enter key' in this case.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void ViewModelScanFinished(object sender, EventArgs e)
        {
            // Treats a ScanFinished event like pressing Enter in the box, and an empty ColloNumber
            // produces no scan.
            if (this.ViewModel.ColloNumber != string.Empty)
            {
                this.ViewModel.ColloScan(1);
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnDeleteCollo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnDeleteColloClick(object sender, EventArgs e)
        {
            // A collo is deleted only when a row is selected and that collo has a non-empty
            // DisplayNumber.
            if (this.ViewModel.ColloCurrent != null && !string.IsNullOrEmpty(this.ViewModel.ColloCurrent.DisplayNumber))
            {
                this.ViewModel.ColloDelete();
                // Moves the current row back by one only when rows remain, the index is past the
                // grid's Count, and the index is above 0. For example, Count 2 with index 3 moves
                // to index 2.
                if (this.ViewModel.ColloList.Count > 0 && this.gridColli.Count < this.gridColli.CurrentRowIndex && this.gridColli.CurrentRowIndex > 0)
                {
                    this.gridColli.CurrentRowIndex = this.gridColli.CurrentRowIndex - 1;
                }
            }
            else
            {
                // With an empty grid the status reports that no collo was found. Otherwise the
                // user is asked to choose a collo.
                if (this.gridColli.Count == 0)
                {
                    this.ViewModel.StatusText = SystemMessage.Error_ColloNotFound;                   
                    return;
                }

                this.ViewModel.StatusText = SystemMessage.Message_ChooseCollo;
            }
        }

        #endregion
    }
}
