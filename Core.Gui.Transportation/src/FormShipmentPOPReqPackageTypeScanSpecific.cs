/*
 * Lets the user collect codes for the package type selected at the current stop of a pickup
 * process, by scanner or by typing, and shows them in a grid beside the scanned count and the
 * delivered quantity. The constructor subscribes to the view model's AddBarcode event, binds the
 * controls, and then styles the grid. That order matters because the grid style reads the bound
 * DataSource. Scanned and typed codes both end in AddPackageTypeCode, which skips duplicates. Done
 * and Back record the transported total under the same count limit and close the form; Back first
 * calls ClearPackageTypeCodeList.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.Information;
using Core.ViewModel.Transportation;
using Core.ViewModel.DataService;
using Core.Resource;

namespace Core.Gui.Transportation
{
    public class FormShipmentPOPReqPackageTypeScanSpecific : FormBase
    {
        private IContainer components;
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.DataGridExtended gridPackageTypeCodes;
        private Core.Controls.ButtonExtended btnDone;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtValue;
        private Core.Controls.LabelExtended lblActualValue;
        private Core.Controls.LabelExtended lblDebitValue;
        private Core.Controls.LabelExtended lblActual;
        private Core.Controls.LabelExtended lblDebit;

        #region Dispose

        /// <summary>
        /// The form does not dispose the view model, so the event subscription is removed here.
        /// Otherwise the view model would keep a reference to this form and could still call
        /// AddPackageTypeCode after disposal. The null check covers a constructor that failed
        /// before ViewModel was assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ViewModel != null)
            {
                ViewModel.AddBarcode -= new EventHandler<StringEventArgs>(AddPackageTypeCode);
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The captions and label texts set here are overwritten once ApplyResources and the
        /// bindings from SetDataBindings run. The grid's row height of 60 is scaled later in
        /// ApplyTableLayoutDataFound.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPOPReqPackageTypeScanSpecific));
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.gridPackageTypeCodes = new Core.Controls.DataGridExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtValue = new Core.Controls.TextBoxExtended();
            this.lblActualValue = new Core.Controls.LabelExtended();
            this.lblDebitValue = new Core.Controls.LabelExtended();
            this.lblActual = new Core.Controls.LabelExtended();
            this.lblDebit = new Core.Controls.LabelExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypeCodes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = null;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = null;
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.Location = new System.Drawing.Point(197, 163);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 3;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = null;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = null;
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.Location = new System.Drawing.Point(197, 31);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 2;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // gridPackageTypeCodes
            // 
            this.gridPackageTypeCodes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridPackageTypeCodes.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridPackageTypeCodes.Location = new System.Drawing.Point(0, 31);
            this.gridPackageTypeCodes.Name = "gridPackageTypeCodes";
            this.gridPackageTypeCodes.PreferredRowHeight = 60;
            this.gridPackageTypeCodes.SelectedItem = null;
            this.gridPackageTypeCodes.Size = new System.Drawing.Size(195, 172);
            this.gridPackageTypeCodes.StyleName = "DataGridDefault";
            this.gridPackageTypeCodes.TabIndex = 1;
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "12";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.Location = new System.Drawing.Point(194, 209);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 55);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 4;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "12";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(148, 209);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 4;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1065;
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtValue.FieldValidator = null;
            this.txtValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtValue.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtValue.IsNumeric = false;
            this.txtValue.Location = new System.Drawing.Point(3, 4);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(231, 21);
            this.txtValue.StyleName = "TextBoxDefault";
            this.txtValue.TabIndex = 1067;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // lblActualValue
            // 
            this.lblActualValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblActualValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblActualValue.ForeColor = System.Drawing.Color.White;
            this.lblActualValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblActualValue.Location = new System.Drawing.Point(197, 138);
            this.lblActualValue.Name = "lblActualValue";
            this.lblActualValue.Size = new System.Drawing.Size(31, 23);
            this.lblActualValue.StyleName = "LabelLarge";
            this.lblActualValue.TabIndex = 1080;
            this.lblActualValue.TabStop = false;
            this.lblActualValue.Text = "1";
            this.lblActualValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblActualValue.WordWrap = false;
            // 
            // lblDebitValue
            // 
            this.lblDebitValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDebitValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDebitValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDebitValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDebitValue.Location = new System.Drawing.Point(197, 98);
            this.lblDebitValue.Name = "lblDebitValue";
            this.lblDebitValue.Size = new System.Drawing.Size(31, 23);
            this.lblDebitValue.StyleName = "LabelLarge";
            this.lblDebitValue.TabIndex = 1079;
            this.lblDebitValue.TabStop = false;
            this.lblDebitValue.Text = "53";
            this.lblDebitValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDebitValue.WordWrap = false;
            // 
            // lblActual
            // 
            this.lblActual.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblActual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblActual.Location = new System.Drawing.Point(197, 121);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(43, 15);
            this.lblActual.StyleName = "LabelSmall";
            this.lblActual.TabIndex = 1078;
            this.lblActual.TabStop = false;
            this.lblActual.Text = "Erledigt";
            this.lblActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblActual.WordWrap = false;
            // 
            // lblDebit
            // 
            this.lblDebit.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDebit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDebit.Location = new System.Drawing.Point(197, 82);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(43, 15);
            this.lblDebit.StyleName = "LabelSmall";
            this.lblDebit.TabIndex = 1077;
            this.lblDebit.TabStop = false;
            this.lblDebit.Text = "Gesamt";
            this.lblDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDebit.WordWrap = false;
            // 
            // FormShipmentPOPReqPackageTypeScanSpecific
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblActualValue);
            this.Controls.Add(this.lblDebitValue);
            this.Controls.Add(this.lblActual);
            this.Controls.Add(this.lblDebit);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridPackageTypeCodes);
            this.Name = "frmShipmentPOPReqPackageTypeScanSpecific";
            this.Text = "Lademittel";
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypeCodes)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// This is assigned only in the constructor; the private setter keeps the form tied to one
        /// pickup process.
        /// </summary>
        public VMShipmentPickupProcess ViewModel
        {
            get;
            private set;
        }

        /// <summary>
        /// Any exception during setup, including a null viewModel, is logged and not rethrown. The
        /// form can therefore still be created with only part of its bindings or grid style in
        /// place.
        /// </summary>
        public FormShipmentPOPReqPackageTypeScanSpecific(VMShipmentPickupProcess viewModel)
        {
            try
            {
                IsProcessing = true;
                // The view model belongs to the surrounding pickup process and must outlive this
                // form.
                DisposeViewModelOnFormDispose = false;
                InitializeComponent();
                ViewModel = viewModel;
                // Scanner input reaches the form through this event, and typed input through the
                // Enter key in txtValue; both paths share AddPackageTypeCode and its duplicate
                // check.
                ViewModel.AddBarcode += new EventHandler<StringEventArgs>(AddPackageTypeCode);
                ViewModel.ScanPackageType = true;
                // The window title becomes the selected package type's name, replacing the
                // designer title.
                Text = ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeName;

                SetDataBindings();
                ApplyTableLayoutDataFound();
            }
            catch (System.Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                // Cleared in finally so the bound processing state never stays set after a failed
                // setup.
                IsProcessing = false;
            }
        }

        /// <summary>
        /// The first two bindings tie the form's processing and activation state to the view model
        /// in both directions. The grid binding uses DataSourceUpdateMode.Never, so the grid only
        /// displays the code list and never writes back. The two value labels show the list count
        /// and the delivered quantity and update as those properties change.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // With formatting enabled, a null status text is shown as an empty string.
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, string.Empty));
            gridPackageTypeCodes.DataBindings.Add(new XBinding("DataSource", ViewModel, "StopCurrent.PackageTypeTradedSelected.PackageTypeCodeList", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            lblActualValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.PackageTypeTradedSelected.PackageTypeCodeListCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lblDebitValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.PackageTypeTradedSelected.QuantityDelivered", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        #region Apply Resources

        /// <summary>
        /// Replaces the designer texts of the two captions and two labels with resource strings.
        /// </summary>
        public override void ApplyResources()
        {
            // Labels
            lblActual.Text = Resource.Common.Field_Actual;
            lblDebit.Text = Resource.Common.Field_Debit;

            // Buttons
            btnBack.Caption = Resource.Caption.BTN_Back;
            btnDone.Caption = Resource.Caption.BTN_Next;
        }

        #endregion

        #region ApplyTableLayout

        private void ApplyTableLayoutDataFound()
        {
            // The designer height of 60 is divided by the shared multiplicator, e.g. 60 / 2 = 30;
            // integer division truncates, so 60 / 7 gives 8.
            gridPackageTypeCodes.PreferredRowHeight = gridPackageTypeCodes.PreferredRowHeight / DataStoreManager.Multiplicator;
            // A single column is defined; any other properties of the list items are not shown.
            DataGridTableStyle gridStyle = new DataGridTableStyle();

            // The table style only applies when its mapping name equals the type name of the bound
            // list, so this must run after SetDataBindings has set DataSource; a null DataSource
            // throws here.
            gridStyle.MappingName = gridPackageTypeCodes.DataSource.GetType().Name;

            DataGridTextBoxColumn defaultStyle = new DataGridTextBoxColumn();
            // Code is also the property AddPackageTypeCode compares when it checks for duplicates.
            defaultStyle.MappingName = "Code";
            defaultStyle.HeaderText = Resource.Common.Field_Code;

            // Column width follows the same scaling as the row height, e.g. 320 / 2 = 160 pixels.
            defaultStyle.Width = 320 / DataStoreManager.Multiplicator;
            // A row whose Code is null is displayed as a dash.
            defaultStyle.NullText = "-";

            gridStyle.GridColumnStyles.Add(defaultStyle);

            // Clearing first leaves only this style on the grid, so a repeated call does not add
            // styles. A Multiplicator of zero would already have thrown on the division above, and
            // the constructor's catch would log it.
            gridPackageTypeCodes.TableStyles.Clear();
            gridPackageTypeCodes.TableStyles.Add(gridStyle);
        }

        #endregion

        #region Button & Event Handling

        #region NavigateUp/ScrollUp

        /// <summary>
        /// The current row is unselected before the index moves, so the highlight does not stay on
        /// the previous row.
        /// </summary>
        private void btnScrollUp_Click(object sender, System.EventArgs e)
        {
            // Stops at the first row so the index never goes below zero.
            if (gridPackageTypeCodes.CurrentRowIndex > 0)
            {
                gridPackageTypeCodes.UnSelect(gridPackageTypeCodes.CurrentRowIndex);
                gridPackageTypeCodes.CurrentRowIndex -= 1;
            }
        }

        #endregion

        #region NavigateDown/ScrollDown

        /// <summary>
        /// As with scrolling up, the old row is unselected before the index moves down by one.
        /// </summary>
        private void btnScrollDown_Click(object sender, System.EventArgs e)
        {
            // Stops at the last row; with an empty list Count - 1 is -1 and nothing moves.
            if (gridPackageTypeCodes.CurrentRowIndex < this.gridPackageTypeCodes.Count - 1)
            {
                gridPackageTypeCodes.UnSelect(gridPackageTypeCodes.CurrentRowIndex);
                gridPackageTypeCodes.CurrentRowIndex += 1;
            }
        }

        #endregion

        #region Handle Barcode with ENTER

        /// <summary>
        /// Keys other than Enter are left to the text box's normal handling.
        /// </summary>
        private void txtValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The raw text is passed as typed; the text box is not cleared afterwards.
                this.AddPackageTypeCode(sender, new StringEventArgs(txtValue.Text));
            }
        }
        #endregion

        #region DONE

        /// <summary>
        /// Example: with 3 codes scanned and a Quantity of 5, the total is set to 5; with 6 codes
        /// scanned it is left unchanged.
        /// </summary>
        private void btnDone_Click(object sender, System.EventArgs e)
        {
            // Same limit as on Back: the transported total is set only when the scanned count is
            // at most ViewModel.Quantity. The form closes in either case.
            if (ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeCodeList.Count <= ViewModel.Quantity)
            {
                ViewModel.StopCurrent.SetQuantityTransportPackageTypeTradedTotal(ViewModel.Quantity);
            }
            this.Close();
        }

        #endregion

        #region BACK

        /// <summary>
        /// The count is checked after ClearPackageTypeCodeList returns, so it depends on what that
        /// call leaves in the list.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            // The list is cleared with a flag that is true only when the carrier type name
            // contains "ZUS"; the form then closes, as on Done.
            ViewModel.StopCurrent.ClearPackageTypeCodeList(ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeName.Contains("ZUS"));
            // The quantity is only recorded while the scanned count does not exceed
            // ViewModel.Quantity; with more codes than that, nothing is recorded.
            if (ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeCodeList.Count <= ViewModel.Quantity)
            {
                ViewModel.StopCurrent.SetQuantityTransportPackageTypeTradedTotal(ViewModel.Quantity);
            }
            this.Close();
        }

        #endregion

        #region Add PackageTypes
        /// <summary>
        /// Both the scanner event and the Enter key land here. Pressing Enter on an empty box sends
        /// an empty string, which is passed on unless an empty code is already in the list.
        /// </summary>
        private void AddPackageTypeCode(object sender, StringEventArgs eventArgs)
        {
            var pkgCode = eventArgs.Text;
            // A code already in the list of the selected carrier type is ignored, so scanning the
            // same code twice counts once. The comparison is exact and case-sensitive.
            if (ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeCodeList.Where(pc => pc.Code == pkgCode).FirstOrDefault() == null)
            {
                // The flag passed on is true only when the carrier type name contains "ABH".
                ViewModel.StopCurrent.AddPackageTypeCode(pkgCode, ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeName.Contains("ABH"));
            }
        }
        #endregion

        #endregion

    }
}
