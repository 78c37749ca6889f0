/*
 * Lets the user record individual codes, scanned or typed, for the package type selected at the
 * current stop, and shows them in a grid next to the recorded count and the delivered quantity.
 * The constructor hooks AddPackageTypeCode to the view model's AddBarcode event and turns on
 * ScanPackageType. Typed codes reach the same method when Enter is pressed in txtValue. That
 * method drops codes already in the list and hands the rest to StopCurrent, and the grid and the
 * count label follow the list through data bindings. Confirming or clearing may set the delivered
 * total from ViewModel.Quantity, and closing undoes the event hook and scan mode.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    public class FormShipmentPODReqPackageTypeScanSpecific : FormBase
    {
        private System.ComponentModel.IContainer components;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnScrollUp;
        private DataGridExtended gridPackageTypeCodes;
        private ButtonExtended btnDone;
        private TextBoxExtended txtValue;
        private ButtonExtended btnDelete;
        private StatusBarExtended StatusBar;
        private LabelExtended lblActualValue;
        private LabelExtended lblDebitValue;
        private LabelExtended lblActual;
        private LabelExtended lblDebit;

        /// <summary>
        /// Shared with the caller; every handler reads the stop data through
        /// ViewModel.StopCurrent.PackageTypeTradedSelected rather than keeping its own copy.
        /// </summary>
        public VMShipmentDeliveryProcess ViewModel { get; private set; }

        public FormShipmentPODReqPackageTypeScanSpecific(VMShipmentDeliveryProcess viewModel)
        {
            // Any exception during setup is logged and shown in a message box, and the form is
            // still created, possibly with ViewModel or the bindings unset.
            try
            {
                // Raised for the whole setup and reset in the finally block, whether or not setup
                // throws.
                IsProcessing = true;
                // The view model belongs to the caller and outlives this form, so disposing the
                // form must leave it alone.
                DisposeViewModelOnFormDispose = false;

                InitializeComponent();

                ViewModel = viewModel;
                // This subscription is removed again on closing, so the view model does not keep a
                // reference to the form after it closes.
                ViewModel.AddBarcode += AddPackageTypeCode;
                ViewModel.ScanPackageType = true;

                // Replaces the designer title with the name of the selected package type.
                Text = ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeName;

                SetDataBindings();
                ApplyTableLayoutDataFound();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated follows a view-model property with a different name,
            // IsScannerEnabled.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));

            // Update mode Never means the grid only displays the code list and pushes nothing
            // back; the list changes only through the StopCurrent calls in this form.
            gridPackageTypeCodes.DataBindings.Add(new XBinding("DataSource", ViewModel, "StopCurrent.PackageTypeTradedSelected.PackageTypeCodeList", true, DataSourceUpdateMode.Never));

            // lblActualValue shows how many codes are recorded and lblDebitValue the delivered
            // quantity, so the two can be compared while scanning.
            lblActualValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.PackageTypeTradedSelected.PackageTypeCodeListCount", true, DataSourceUpdateMode.OnPropertyChanged));
            lblDebitValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.PackageTypeTradedSelected.QuantityDelivered", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            // Overwrites the designer's placeholder texts, such as the fixed label texts and the
            // "aaa" button captions.
            lblActual.Text = Resource.Common.Field_Actual;
            lblDebit.Text = Resource.Common.Field_Debit;

            btnDelete.Caption = Resource.Caption.BTN_Delete;
            btnDone.Caption = Resource.Caption.BTN_OK;
        }

        private void ApplyTableLayoutDataFound()
        {
            // Row height and column width are divided by DataStoreManager.Multiplicator; for
            // example, with a value of 2, the row height of 60 becomes 30 and the width of 320
            // becomes 160.
            gridPackageTypeCodes.PreferredRowHeight = gridPackageTypeCodes.PreferredRowHeight / DataStoreManager.Multiplicator;

            var tableStyle = new DataGridTableStyle();
            // The mapping name must match the type name of the bound list, so this has to run
            // after SetDataBindings.
            tableStyle.MappingName = gridPackageTypeCodes.DataSource.GetType().Name;

            // The grid shows a single column, bound to the Code property of each list item; a null
            // code appears as "-".
            var columnBarcodeOrigin = new DataGridTextBoxColumn();
            columnBarcodeOrigin.MappingName = "Code";
            columnBarcodeOrigin.HeaderText = Resource.Common.Field_Code;
            columnBarcodeOrigin.Width = 320 / DataStoreManager.Multiplicator;
            columnBarcodeOrigin.NullText = "-";
            tableStyle.GridColumnStyles.Add(columnBarcodeOrigin);

            // Existing styles are cleared so this style is the only one the grid holds.
            gridPackageTypeCodes.TableStyles.Clear();
            gridPackageTypeCodes.TableStyles.Add(tableStyle);
        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Moving the selection is guarded at both ends, so the row index stays within 0 to
            // Count - 1.
            if (gridPackageTypeCodes.CurrentRowIndex > 0)
            {
                // The old row is unselected before the index moves, so the previous row does not
                // stay highlighted.
                gridPackageTypeCodes.UnSelect(gridPackageTypeCodes.CurrentRowIndex);
                gridPackageTypeCodes.CurrentRowIndex--;
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // With 3 rows, index 2 is the last one, so a press at index 2 leaves the selection
            // where it is.
            if (gridPackageTypeCodes.CurrentRowIndex < gridPackageTypeCodes.Count - 1)
            {
                gridPackageTypeCodes.UnSelect(gridPackageTypeCodes.CurrentRowIndex);
                gridPackageTypeCodes.CurrentRowIndex++;
            }
        }
        
        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter submits, and the text box keeps its text afterwards, so pressing Enter
            // again with the same text is dropped as a duplicate.
            if (e.KeyChar == (char)Keys.Enter)
            {
                AddPackageTypeCode(sender, new StringEventArgs(txtValue.Text));
            }
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // Confirming always closes the form; the delivered total is updated only while the
            // recorded code count does not exceed ViewModel.Quantity, so with more codes than that
            // the total stays unchanged.
            if (ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeCodeList.Count <= ViewModel.Quantity)
            {
                // The total is set to ViewModel.Quantity, not to the number of recorded codes.
                ViewModel.StopCurrent.SetQuantityTransportPackageTypeTradedTotal(ViewModel.Quantity);
            }

            Close();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The "ZUS" check on the load carrier name is passed on as a flag, the same way
            // AddPackageTypeCode passes it, so clearing and adding treat a carrier type alike.
            ViewModel.StopCurrent.ClearPackageTypeCodeList(ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeName.Contains("ZUS"));

            // The delete button is wired to this handler; after clearing, the total is set again
            // under the same count rule as on confirm.
            if (ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeCodeList.Count <= ViewModel.Quantity)
            {
                ViewModel.StopCurrent.SetQuantityTransportPackageTypeTradedTotal(ViewModel.Quantity);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (ViewModel != null)
            {
                // Scan mode is switched off on closing, so barcodes stop being routed here once
                // the form goes away. The null check covers a constructor that failed before
                // ViewModel was set.
                ViewModel.ScanPackageType = false;
                // Removing the same method group matches the delegate added in the constructor.
                ViewModel.AddBarcode -= AddPackageTypeCode;
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Handles codes from both the scanner, through ViewModel.AddBarcode, and from typed entry
        /// in txtValue.
        /// </summary>
        private void AddPackageTypeCode(object sender, StringEventArgs eventArgs)
        {
            var barcode = eventArgs.Text;
            // Duplicates are dropped here by an exact, case-sensitive string match on Code, before
            // the stop sees them; an empty Enter press is passed on like any other code.
            if (ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeCodeList.FirstOrDefault(pc => pc.Code == barcode) == null)
            {
                ViewModel.StopCurrent.AddPackageTypeCode(barcode, this.ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeName.Contains("ZUS"));
            }
        }

        /// <summary>
        /// Only the designer container is disposed here; the view model is left to its owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Texts set here are placeholders: the form title is replaced in the constructor, the two
        /// value labels by their bindings, and the label texts and button captions in
        /// ApplyResources. The grid's row height of 60 is scaled later in
        /// ApplyTableLayoutDataFound.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPODReqPackageTypeScanSpecific));
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.gridPackageTypeCodes = new Core.Controls.DataGridExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.btnDelete = new Core.Controls.ButtonExtended();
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
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 163);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 4;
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
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 31);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 3;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // gridPackageTypeCodes
            // 
            this.gridPackageTypeCodes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridPackageTypeCodes.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridPackageTypeCodes.Location = new System.Drawing.Point(0, 31);
            this.gridPackageTypeCodes.Name = "gridPackageTypeCodes";
            this.gridPackageTypeCodes.PreferredRowHeight = 60;
            this.gridPackageTypeCodes.SelectedItem = null;
            this.gridPackageTypeCodes.Size = new System.Drawing.Size(195, 172);
            this.gridPackageTypeCodes.StyleName = "DataGridPackageType";
            this.gridPackageTypeCodes.TabIndex = 1;
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "aaa";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(197, 209);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 55);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 5;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Attention = false;
            this.btnDelete.AttentionImage = null;
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.Caption = "aaa";
            this.btnDelete.CaptionMargin = 5;
            this.btnDelete.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDelete.DisabledImage = null;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDelete.LabelWidth = 0;
            this.btnDelete.Location = new System.Drawing.Point(151, 209);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.PressedImage")));
            this.btnDelete.Size = new System.Drawing.Size(40, 55);
            this.btnDelete.StretchImage = true;
            this.btnDelete.StyleName = "ButtonDefault";
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Click += new System.EventHandler(this.btnBack_Click);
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
            this.StatusBar.TabStop = false;
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtValue.FieldValidator = null;
            this.txtValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtValue.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtValue.IsNumeric = false;
            this.txtValue.Location = new System.Drawing.Point(3, 4);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(231, 21);
            this.txtValue.StyleName = "TextBoxDefault";
            this.txtValue.TabIndex = 2;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // lblActualValue
            // 
            this.lblActualValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblActualValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblActualValue.ForeColor = System.Drawing.Color.White;
            this.lblActualValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblActualValue.Location = new System.Drawing.Point(197, 136);
            this.lblActualValue.Name = "lblActualValue";
            this.lblActualValue.Rotate = false;
            this.lblActualValue.Size = new System.Drawing.Size(31, 23);
            this.lblActualValue.StyleName = "LabelLarge";
            this.lblActualValue.TabIndex = 1080;
            this.lblActualValue.TabStop = false;
            this.lblActualValue.Text = "1";
            this.lblActualValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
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
            this.lblDebitValue.Rotate = false;
            this.lblDebitValue.Size = new System.Drawing.Size(31, 23);
            this.lblDebitValue.StyleName = "LabelLarge";
            this.lblDebitValue.TabIndex = 1079;
            this.lblDebitValue.TabStop = false;
            this.lblDebitValue.Text = "53";
            this.lblDebitValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDebitValue.WordWrap = false;
            // 
            // lblActual
            // 
            this.lblActual.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblActual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblActual.Location = new System.Drawing.Point(197, 119);
            this.lblActual.Name = "lblActual";
            this.lblActual.Rotate = false;
            this.lblActual.Size = new System.Drawing.Size(43, 15);
            this.lblActual.StyleName = "LabelSmall";
            this.lblActual.TabIndex = 1078;
            this.lblActual.TabStop = false;
            this.lblActual.Text = "Erledigt";
            this.lblActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblActual.WordWrap = false;
            // 
            // lblDebit
            // 
            this.lblDebit.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDebit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDebit.Location = new System.Drawing.Point(197, 82);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Rotate = false;
            this.lblDebit.Size = new System.Drawing.Size(43, 15);
            this.lblDebit.StyleName = "LabelSmall";
            this.lblDebit.TabIndex = 1077;
            this.lblDebit.TabStop = false;
            this.lblDebit.Text = "Gesamt";
            this.lblDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDebit.WordWrap = false;
            // 
            // FormShipmentPODReqPackageTypeScanSpecific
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
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridPackageTypeCodes);
            this.Name = "FormShipmentPODReqPackageTypeScanSpecific";
            this.Text = "Lademittel";
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypeCodes)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
