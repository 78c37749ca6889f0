/*
 * Runs the scan screen for unloading collos on a line haul, a thin view over a VMLineHaul view
 * model that does the actual work. The constructor builds the controls, binds them to view model
 * properties, subscribes to the ColloUnloaded and LastUnloaded events and lays out the collo grid.
 * Enter in the depot box calls LookupDepot and Enter in the search box calls UnloadCollo; results
 * come back through the bindings and events. Each path that closes the form first unsubscribes
 * both handlers, because the parent owns the view model and it outlives this form.
 */
using System;
using System.Windows.Forms;
using Core.Controls;
using Core.Base;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    /// <summary>
    /// Unloading data scan screen
    /// </summary>
    public class FormLineHaulUnloadingScan : FormBase
    {
        #region ViewModel Property
        
        /// <summary>
        /// The view model.
        /// </summary>
        public VMLineHaul ViewModel { get; private set; }
        
        #endregion
        
        /// <summary>
        //  class constructor
        /// </summary>
        public FormLineHaulUnloadingScan(VMLineHaul viewmodel)
        {
            try
            {
                // IsProcessing stays true for the whole setup, and the finally block resets it
                // even when an exception is caught below.
                IsProcessing = true;
                // Must run first, since every later step touches the controls it creates.
                InitializeComponent();
                
                ViewModel = viewmodel;
                
                // Disable disposing from the view.
                // It is the responsibility of the parent view to dispose the model.
                DisposeViewModelOnFormDispose = false;
                
                // Set the Loading Property to false
                ViewModel.Loading = false;
                ViewModel.ColloUnloaded += new EventHandler(ViewModelColloUnloaded);
                // Raising LastUnloaded runs the same logic as pressing Done. The parameter and the
                // ViewModel property are the same object here.
                viewmodel.LastUnloaded += new EventHandler(BtnDoneClick);
                
                Text = Resource.Caption.FRM_UnloadingScan;
                
                SetDataBindings();
                
                // Runs after SetDataBindings because it reads the grid's DataSource type, which
                // comes from the ColloList binding added there.
                ApplyTableLayoutDataFound();
                
                // Focus goes to the depot box while a depot is still to be entered, otherwise
                // straight to the collo search box.
                if (ViewModel.DepotVisible)
                {
                    txtDepot.Focus();
                }
                else
                {
                    txtColloSearchString.Focus();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown as full exception text but not rethrown, so the form
                // may open only partly set up.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Applies all the texts by localization and configuration.
        /// </summary>
        public override void ApplyResources()
        {
            // A colon is appended to the localized field names, and the button captions replace
            // the designer defaults.
            lblDepot.Text = Resource.Common.Field_Depot + ":";
            lblColloSearchString.Text = Resource.Common.Field_ColloSearchString + ":";
            btnBack.Caption = Resource.Caption.BTN_Back;
            btnDone.Caption = Resource.Caption.BTN_Done;
            btnDown.Caption = Resource.Caption.BTN_Down;
            btnUp.Caption = Resource.Caption.BTN_Up;
        }

        #region Helper Methods

        /// <summary>
        /// Visibility is split between DepotVisible and DepotNotVisible, so the screen shows either
        /// depot entry or the current depot with collo scanning, never both.
        /// </summary>
        void SetDataBindings()
        {
            // View Model to View m_Form
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // Scanner input is enabled or disabled through the form's IsActivated property,
            // following the view model's IsScannerEnabled.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            
            StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation));
            txtDepot.DataBindings.Add(new XBinding("Text", this.ViewModel, "DepotName", true, DataSourceUpdateMode.OnPropertyChanged));
            txtDepot.DataBindings.Add(new XBinding("Visible", this.ViewModel, "DepotVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            // Display only: Never means the label never writes back to CurrentDepot.
            lblDepotValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "CurrentDepot.Name", true, DataSourceUpdateMode.Never));
            lblDepotValue.DataBindings.Add(new XBinding("Visible", this.ViewModel, "DepotNotVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            lblColloSearchString.DataBindings.Add(new XBinding("Visible", this.ViewModel, "DepotNotVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            txtColloSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
            txtColloSearchString.DataBindings.Add(new XBinding("Visible", this.ViewModel, "DepotNotVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            gridColloList.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "ColloList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Passing both update modes makes the selection two-way, grid to view model and view
            // model to grid.
            gridColloList.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "ColloSelected", true, DataSourceUpdateMode.OnPropertyChanged,System.Windows.Forms.ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Applies the table layout for the "data found" section.
        /// </summary>
        void ApplyTableLayoutDataFound()
        {
            // All sizes are divided by the same Multiplicator. With a value of 2, the columns
            // below become 25, 130 and 50 wide and the symbol 32 by 16.
            gridColloList.PreferredRowHeight = (gridColloList.PreferredRowHeight / Core.ViewModel.DataStoreManager.Multiplicator);
            
            var rowStyle = new DataGridTableStyle();
            // A DataGrid applies a table style only when MappingName matches the bound list's type
            // name.
            rowStyle.MappingName = gridColloList.DataSource.GetType().Name;
            
            // Column: Status.
            var colStatus = new ColloSymbolDataGridColumn();
            // Draws a status symbol from ColloRef and shows "-" when it is null.
            colStatus.MappingName = "ColloRef";
            colStatus.HeaderText = Resource.Common.Field_Status;
            colStatus.Width = 50/Core.ViewModel.DataStoreManager.Multiplicator;
            colStatus.NullText = "-";

            colStatus.SymbolWidth = 64 /Core.ViewModel.DataStoreManager.Multiplicator;
            colStatus.SymbolHeight = 32/Core.ViewModel.DataStoreManager.Multiplicator;
            rowStyle.GridColumnStyles.Add(colStatus);
            
            // Column: Number
            var col = new DataGridTextBoxColumn();
            col.MappingName = "DisplayNumber";
            col.HeaderText = Resource.Common.Field_Number;
            col.Width = 260/Core.ViewModel.DataStoreManager.Multiplicator;
            col.NullText = "";
            rowStyle.GridColumnStyles.Add(col);
            
            // Column: Quantity
            col = new DataGridTextBoxColumn();
            col.MappingName = "MasterColloCount";
            col.HeaderText = Resource.Common.Field_Quantity;
            col.Width = 100/Core.ViewModel.DataStoreManager.Multiplicator;
            col.NullText = "";
            rowStyle.GridColumnStyles.Add(col);

            // Clearing first leaves this style as the grid's only table style.
            gridColloList.TableStyles.Clear();
            gridColloList.TableStyles.Add(rowStyle);
        }
        
        void ViewModelColloUnloaded(object sender , EventArgs e)
        {
            // Shows a notice only when the view model has set an end depot name, which is appended
            // directly to the message text.
            if (!string.IsNullOrEmpty(ViewModel.EndDepotName))
                MessageBox.Show(Resource.SystemMessage.Message_EndDepot+ViewModel.EndDepotName);
        }
        
        void TxtDepotKeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is Enter; AcceptsReturn on the box lets the key reach this handler.
            if (e.KeyChar == '\r')
            {
                ViewModel.LookupDepot();
            }
        }
        
        void TxtColloSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                ViewModel.UnloadCollo();
        }
        
        void BtnScrollDownClick(object sender, EventArgs e)
        {
            // Moves only while a row remains below. With 3 rows and the current index at 2,
            // nothing happens. UnSelect clears the old row's highlight before the index moves.
            if (this.gridColloList.CurrentRowIndex < this.gridColloList.Count - 1)
            {
                this.gridColloList.UnSelect(gridColloList.CurrentRowIndex);
                this.gridColloList.CurrentRowIndex = this.gridColloList.CurrentRowIndex + 1;
            }
        }
        
        void BtnScrollUpClick(object sender, EventArgs e)
        {
            // At index 0 the click is ignored.
            if (this.gridColloList.CurrentRowIndex > 0)
            {
                this.gridColloList.UnSelect(gridColloList.CurrentRowIndex);
                this.gridColloList.CurrentRowIndex = this.gridColloList.CurrentRowIndex - 1;
            }
        }
        
        /// <summary>
        /// Leaves without setting DialogResult after clearing the search and status text. Removing
        /// a new delegate works because delegates compare equal by target and method.
        /// </summary>
        void BtnBackClick(object sender, EventArgs e)
        {
            this.ViewModel.ColloSearchString = "";
            this.ViewModel.StatusText = "";
            this.ViewModel.LastUnloaded -= new EventHandler(BtnDoneClick);
            this.ViewModel.ColloUnloaded -= new EventHandler(ViewModelColloUnloaded);
            Close();
        }
        
        void BtnDoneClick(object sender, EventArgs e)
        {
            // Do terminating actions.
            if (ViewModel.ColloList.Count == 0)
            {
                ViewModel.CompleteTransport();
                DialogResult = DialogResult.OK;
                this.ViewModel.LastUnloaded -= new EventHandler(BtnDoneClick);
                this.ViewModel.ColloUnloaded -= new EventHandler(ViewModelColloUnloaded);
                Close();
            }
            else // terminate as unloading not done
            {
                // In on-scan mode an unfinished unload only triggers a message, and the form stays
                // open.
                if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.OnScanModus))
                {
                    MessageBoxExtended msExtended = new MessageBoxExtended("" ,Resource.SystemMessage.Message_UnloadingNotFinished, MessageBoxButtons.OK);
                    ShowFormModal(msExtended);
                    return;
                }
                // Otherwise the user chooses: Yes restarts the transport and closes with
                // DialogResult.No, while No keeps the form open for more scanning.
                MessageBoxExtended msEx = new MessageBoxExtended("" , Resource.SystemMessage.Message_UnloadingNotFinishedContinue, MessageBoxButtons.YesNo);
                ShowFormModal(msEx);
                if (msEx.DialogResult == DialogResult.Yes)
                {
                    ViewModel.StartTransport(true);
                    ViewModel.StatusText = "";
                    ViewModel.ColloSearchString = "";
                    DialogResult = DialogResult.No;
                    this.ViewModel.LastUnloaded -= new EventHandler(BtnDoneClick);
                    this.ViewModel.ColloUnloaded -= new EventHandler(ViewModelColloUnloaded);
                    Close();
                }
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private ButtonExtended btnBack;
        private ButtonExtended btnDown;
        private ButtonExtended btnDone;
        private ButtonExtended btnUp;
        private LabelExtended lblDepotValue;
        private LabelExtended lblDepot;
        private DataGridExtended gridColloList;
        private TextBoxExtended txtColloSearchString;
        private LabelExtended lblColloSearchString;
        private StatusBarExtended StatusBar;
        private TextBoxExtended txtDepot;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; whether the view model is disposed
            // follows the flag set in the constructor.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 240 by 294 screen. Texts such as "SZG", "EntladeScan" and the button captions
        /// are placeholders that the bindings, the constructor and ApplyResources replace.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLineHaulUnloadingScan));
            this.btnBack = new ButtonExtended();
            this.btnDown = new ButtonExtended();
            this.btnDone = new ButtonExtended();
            this.btnUp = new ButtonExtended();
            this.lblDepotValue = new LabelExtended();
            this.lblDepot = new LabelExtended();
            this.gridColloList = new DataGridExtended();
            this.txtColloSearchString = new TextBoxExtended();
            this.lblColloSearchString = new LabelExtended();
            this.StatusBar = new StatusBarExtended();
            this.txtDepot = new TextBoxExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Back";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 211);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 5;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnDown
            // 
            this.btnDown.Attention = false;
            this.btnDown.AttentionImage = null;
            this.btnDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDown.BackgroundImage")));
            this.btnDown.Caption = "Down";
            this.btnDown.CaptionMargin = 5;
            this.btnDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDown.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDown.DisabledImage")));
            this.btnDown.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDown.LabelWidth = 0;
            this.btnDown.Location = new System.Drawing.Point(196, 150);
            this.btnDown.Name = "btnDown";
            this.btnDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDown.PressedImage")));
            this.btnDown.Size = new System.Drawing.Size(40, 55);
            this.btnDown.StretchImage = true;
            this.btnDown.StyleName = "ButtonSmallCaption";
            this.btnDown.TabIndex = 6;
            this.btnDown.Click += new System.EventHandler(this.BtnScrollDownClick);
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "Done";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDone.DisabledImage")));
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(196, 211);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 55);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonSmallCaption";
            this.btnDone.TabIndex = 4;
            this.btnDone.Click += new System.EventHandler(this.BtnDoneClick);
            // 
            // btnUp
            // 
            this.btnUp.Attention = false;
            this.btnUp.AttentionImage = null;
            this.btnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp.BackgroundImage")));
            this.btnUp.Caption = "Up";
            this.btnUp.CaptionMargin = 5;
            this.btnUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnUp.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnUp.DisabledImage")));
            this.btnUp.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnUp.LabelWidth = 0;
            this.btnUp.Location = new System.Drawing.Point(196, 59);
            this.btnUp.Name = "btnUp";
            this.btnUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnUp.PressedImage")));
            this.btnUp.Size = new System.Drawing.Size(40, 55);
            this.btnUp.StretchImage = true;
            this.btnUp.StyleName = "ButtonSmallCaption";
            this.btnUp.TabIndex = 7;
            this.btnUp.Click += new System.EventHandler(this.BtnScrollUpClick);
            // 
            // lblDepotValue
            // 
            this.lblDepotValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDepotValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDepotValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDepotValue.Location = new System.Drawing.Point(61, 5);
            this.lblDepotValue.Name = "lblDepotValue";
            this.lblDepotValue.Size = new System.Drawing.Size(175, 21);
            this.lblDepotValue.StyleName = "LabelDefault";
            this.lblDepotValue.TabIndex = 1133;
            this.lblDepotValue.TabStop = false;
            this.lblDepotValue.Text = "SZG";
            this.lblDepotValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDepotValue.WordWrap = false;
            // 
            // lblDepot
            // 
            this.lblDepot.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDepot.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDepot.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDepot.Location = new System.Drawing.Point(3, 5);
            this.lblDepot.Name = "lblDepot";
            this.lblDepot.Size = new System.Drawing.Size(83, 21);
            this.lblDepot.StyleName = "LabelDefault";
            this.lblDepot.TabIndex = 1132;
            this.lblDepot.TabStop = false;
            this.lblDepot.Text = "Depot:";
            this.lblDepot.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDepot.WordWrap = false;
            // 
            // gridColloList
            // 
            this.gridColloList.BackColor = System.Drawing.SystemColors.Control;
            this.gridColloList.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.gridColloList.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridColloList.Location = new System.Drawing.Point(3, 59);
            this.gridColloList.Name = "gridColloList";
            this.gridColloList.RowHeadersVisible = false;
            this.gridColloList.SelectedItem = null;
            this.gridColloList.Size = new System.Drawing.Size(188, 146);
            this.gridColloList.StyleName = "DataGridHeaderInvisible40";
            this.gridColloList.TabIndex = 3;
            // 
            // txtColloSearchString
            // 
            this.txtColloSearchString.AcceptsReturn = true;
            this.txtColloSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtColloSearchString.FieldValidator = null;
            this.txtColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtColloSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtColloSearchString.IsNumeric = false;
            this.txtColloSearchString.Location = new System.Drawing.Point(61, 32);
            this.txtColloSearchString.Name = "txtColloSearchString";
            this.txtColloSearchString.Size = new System.Drawing.Size(175, 21);
            this.txtColloSearchString.StyleName = "TextBoxDefault";
            this.txtColloSearchString.TabIndex = 2;
            this.txtColloSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloSearchStringKeyPress);
            // 
            // lblColloSearchString
            // 
            this.lblColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloSearchString.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblColloSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloSearchString.Location = new System.Drawing.Point(3, 32);
            this.lblColloSearchString.Name = "lblColloSearchString";
            this.lblColloSearchString.Size = new System.Drawing.Size(83, 21);
            this.lblColloSearchString.StyleName = "LabelDefault";
            this.lblColloSearchString.TabIndex = 1130;
            this.lblColloSearchString.TabStop = false;
            this.lblColloSearchString.Text = "#/Code:";
            this.lblColloSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloSearchString.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // txtDepot
            // 
            this.txtDepot.AcceptsReturn = true;
            this.txtDepot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepot.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtDepot.FieldValidator = null;
            this.txtDepot.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtDepot.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtDepot.IsNumeric = false;
            this.txtDepot.Location = new System.Drawing.Point(61, 5);
            this.txtDepot.Name = "txtDepot";
            this.txtDepot.Size = new System.Drawing.Size(175, 21);
            this.txtDepot.StyleName = "TextBoxDefault";
            this.txtDepot.TabIndex = 1;
            this.txtDepot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDepotKeyPress);
            // 
            // FormLineHaulUnloadingScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtDepot);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.lblDepotValue);
            this.Controls.Add(this.lblDepot);
            this.Controls.Add(this.gridColloList);
            this.Controls.Add(this.txtColloSearchString);
            this.Controls.Add(this.lblColloSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormLineHaulUnloadingScan";
            this.Text = "EntladeScan";
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
