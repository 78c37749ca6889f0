/*
 * A dialog lists package types with a quantity column and passes +1 or -1 to the view model from
 * its Plus and Minus buttons, then either commits or cancels. The constructor builds the controls,
 * creates the view model for the given mode, binds the form, status bar and grid to it, and only
 * then builds the grid's table style, because that step reads the grid's bound DataSource. The
 * mode decides which quantity property the third column shows and whether Cancel is visible. The
 * scroll buttons move the grid's current row by one, staying within its bounds.
 */
using System;
using System.Windows.Forms;
using Core.Controls;
using Core.Base;
using Core.ViewModel.Transportation;
using Resource = Core.Resource;
using Core.Gui.Base;
using Core.ViewModel.Information;
using Core.ViewModel;

namespace Core.Gui.Transportation
{
    public class FormTransportPackageTypeTraded : FormBase
    {
       
        #region Members

        private System.ComponentModel.IContainer components;

        #endregion

        #region De- / Constructors

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The null check skips disposal when no component container was ever created.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransportPackageTypeTraded));
            this.btnIncrease = new ButtonExtended();
            this.btnDecrease = new ButtonExtended();
            this.btnScrollDown = new ButtonExtended();
            this.btnScrollUp = new ButtonExtended();
            this.gridPackageTypes = new DataGridExtended();
            this.btnDone = new ButtonExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnCancel = new ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnIncrease
            // 
            this.btnIncrease.Attention = false;
            this.btnIncrease.AttentionImage = (System.Drawing.Image)null;
            this.btnIncrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.BackgroundImage")));
            this.btnIncrease.Caption = "Plus";
            this.btnIncrease.CaptionMargin = 5;
            this.btnIncrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.DisabledImage")));
            this.btnIncrease.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnIncrease.LabelWidth = 0;
            this.btnIncrease.Location = new System.Drawing.Point(128, 216);
            this.btnIncrease.Name = "btnIncrease";
            this.btnIncrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.PressedImage")));
            this.btnIncrease.Size = new System.Drawing.Size(40, 55);
            this.btnIncrease.StretchImage = true;
            this.btnIncrease.StyleName = "ButtonDefault";
            this.btnIncrease.TabIndex = 4;
            this.btnIncrease.Click += new System.EventHandler(this.btnIncrease_Click);
            // 
            // btnDecrease
            // 
            this.btnDecrease.Attention = false;
            this.btnDecrease.AttentionImage = (System.Drawing.Image)null;
            this.btnDecrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.BackgroundImage")));
            this.btnDecrease.Caption = "Minus";
            this.btnDecrease.CaptionMargin = 5;
            this.btnDecrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.DisabledImage")));
            this.btnDecrease.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDecrease.LabelWidth = 0;
            this.btnDecrease.Location = new System.Drawing.Point(68, 216);
            this.btnDecrease.Name = "btnDecrease";
            this.btnDecrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.PressedImage")));
            this.btnDecrease.Size = new System.Drawing.Size(40, 55);
            this.btnDecrease.StretchImage = true;
            this.btnDecrease.StyleName = "ButtonDefault";
            this.btnDecrease.TabIndex = 3;
            this.btnDecrease.Click += new System.EventHandler(this.btnDecrease_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = (System.Drawing.Image)null;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = (System.Drawing.Image)null;
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 172);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 8;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = (System.Drawing.Image)null;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = (System.Drawing.Image)null;
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 3);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 7;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // gridPackageTypes
            // 
            this.gridPackageTypes.BackColor = System.Drawing.Color.White;
            this.gridPackageTypes.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(169)), ((System.Byte)(169)), ((System.Byte)(169)));
            this.gridPackageTypes.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridPackageTypes.ForeColor = System.Drawing.Color.Black;
            this.gridPackageTypes.Location = new System.Drawing.Point(0, 3);
            this.gridPackageTypes.Name = "gridPackageTypes";
            this.gridPackageTypes.PreferredRowHeight = 60;
            this.gridPackageTypes.SelectedItem = null;
            this.gridPackageTypes.SelectionBackColor = System.Drawing.Color.GreenYellow;
            this.gridPackageTypes.SelectionForeColor = System.Drawing.Color.Black;
            this.gridPackageTypes.Size = new System.Drawing.Size(195, 209);
            this.gridPackageTypes.StyleName = "DataGridHeaderInvisible";
            this.gridPackageTypes.TabIndex = 5;
            this.gridPackageTypes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridPackageTypes_KeyPress);
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = (System.Drawing.Image)null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "A";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = (System.Drawing.Image)null;
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(197, 216);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 55);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 1;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(95)), ((System.Byte)(89)), ((System.Byte)(85)));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1075;
            this.StatusBar.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Attention = false;
            this.btnCancel.AttentionImage = (System.Drawing.Image)null;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Caption = "B";
            this.btnCancel.CaptionMargin = 5;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = (System.Drawing.Image)null;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnCancel.LabelWidth = 0;
            this.btnCancel.Location = new System.Drawing.Point(3, 216);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(40, 55);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "ButtonDefault";
            this.btnCancel.TabIndex = 1076;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormTransportPackageTypeTraded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridPackageTypes);
            this.Controls.Add(this.btnIncrease);
            this.Controls.Add(this.btnDecrease);
            this.Name = "FormTransportPackageTypeTraded";
            this.Text = "Beladene Lademittel";
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// Assigned once in the constructor; the bindings and all handlers go through this
        /// instance.
        /// </summary>
        public VMTransportPackageTypeTraded ViewModel { get; private set; }

        #endregion

        #region Controls


        private ButtonExtended btnIncrease;
        private ButtonExtended btnDecrease;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnScrollUp;
        private DataGridExtended gridPackageTypes;
        private ButtonExtended btnDone;
        private Core.Controls.StatusBarExtended StatusBar;
        private ButtonExtended btnCancel;

        #endregion

        #region Construction


        public FormTransportPackageTypeTraded(VMTransportPackageTypeTraded.Modus modus)
        {
            try
            {
                // The flag is reset in finally, so a failure during setup does not leave the form
                // marked busy.
                IsProcessing = true;

                InitializeComponent();

                // Must exist before SetDataBindings, which binds to this instance.
                this.ViewModel = new VMTransportPackageTypeTraded(modus);
                this.Text = Resource.Caption.FRM_TransportPackageTypeTraded;

                SetDataBindings();
                ApplyTableLayoutDataFound();
                   
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, not rethrown, so the form can still open only
                // partly set up.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion



        #region Datenbindung

        private void SetDataBindings()
        {
            // OnPropertyChanged pushes the form's IsProcessing into the view model as soon as it
            // changes.
            DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // StatusBar
            StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));


            // Update mode Never means the grid only receives the list and never writes it back.
            gridPackageTypes.DataBindings.Add(new XBinding("DataSource", ViewModel, "TransportPackageTypeTradedList", false, DataSourceUpdateMode.Never));
            // SelectedItem is bound both ways, so row moves made by the scroll buttons reach the
            // view model.
            gridPackageTypes.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        #endregion

   
        #region Methods

        public override void ApplyResources()
        {
      
            btnDecrease.Caption = Resource.Caption.BTN_Minus;
            btnIncrease.Caption = Resource.Caption.BTN_Plus;
            btnDone.Caption = Resource.Caption.BTN_Next;
            btnCancel.Caption = Resource.Caption.BTN_Cancel;
            // In Pickup mode the user can only go forward through the Done button.
            if (this.ViewModel.LademittelModus == VMTransportPackageTypeTraded.Modus.Pickup)
                btnCancel.Visible = false;

        }

        private void ApplyTableLayoutDataFound()
        {
            // Integer division of the designed height; for example, 60 with Multiplicator 2 gives
            // 30.
            this.gridPackageTypes.PreferredRowHeight = gridPackageTypes.PreferredRowHeight / DataStoreManager.Multiplicator;

            DataGridTableStyle dataGridTableStyle = new DataGridTableStyle();

            // The style only applies when MappingName matches the runtime type name of the bound
            // list, so DataSource must already be set.
            dataGridTableStyle.MappingName = this.gridPackageTypes.DataSource.GetType().Name;

            DataGridTextBoxColumn columnPicklistID = new DataGridTextBoxColumn();
            columnPicklistID.MappingName = "PackageTypeID";
            columnPicklistID.HeaderText = Resource.Common.Field_ID;
            // Widths are designed at base scale and divided as integers; with Multiplicator 2 the
            // three columns become 35, 130 and 20.
            columnPicklistID.Width = 70 / DataStoreManager.Multiplicator;
            columnPicklistID.NullText = "-";

            dataGridTableStyle.GridColumnStyles.Add(columnPicklistID);

            columnPicklistID = new DataGridTextBoxColumn();
            columnPicklistID.MappingName = "PackageTypeName";
            columnPicklistID.HeaderText = Resource.Common.Field_Name;
            columnPicklistID.Width = 260 / DataStoreManager.Multiplicator;
            columnPicklistID.NullText = "-";

            dataGridTableStyle.GridColumnStyles.Add(columnPicklistID);

            columnPicklistID = new DataGridTextBoxColumn();

            // Delivery shows QuantityReceived, and every other mode shows QuantityDelivered.
            if (this.ViewModel.LademittelModus == VMTransportPackageTypeTraded.Modus.Delivery)
                columnPicklistID.MappingName = "QuantityReceived";
            else
                columnPicklistID.MappingName = "QuantityDelivered";
            columnPicklistID.HeaderText = Resource.Common.Field_Quantity_Short;
            columnPicklistID.Width = 40 / DataStoreManager.Multiplicator;
            columnPicklistID.NullText = "-";

            dataGridTableStyle.GridColumnStyles.Add(columnPicklistID);


            // Clearing first leaves this as the grid's only table style.
            this.gridPackageTypes.TableStyles.Clear();
            this.gridPackageTypes.TableStyles.Add(dataGridTableStyle);

        }

        #endregion

        #region Event Handling

        private void btnIncrease_Click(object sender, EventArgs e)
        {
            ViewModel.ChangeNumberOfPT(1);

        }

        private void btnDecrease_Click(object sender, EventArgs e)
        {
            ViewModel.ChangeNumberOfPT(-1);

        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Stops at row 0; the old row is unselected first so only one row stays highlighted.
            if (this.gridPackageTypes.CurrentRowIndex > 0)
            {
                this.gridPackageTypes.UnSelect(this.gridPackageTypes.CurrentRowIndex);
                this.gridPackageTypes.CurrentRowIndex--;
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // With 5 rows the highest index is 4, so at row 4 nothing moves.
            if (this.gridPackageTypes.CurrentRowIndex < this.gridPackageTypes.Count - 1)
            {
                this.gridPackageTypes.UnSelect(this.gridPackageTypes.CurrentRowIndex);
                this.gridPackageTypes.CurrentRowIndex++;
            }
        }


        private void btnDone_Click(object sender, EventArgs e)
        {
            // Changes are committed before the form closes; no DialogResult is set here.
            ViewModel.Commit();
            this.Close();
        }


        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel is reported to the caller, and Commit is not called.
            this.DialogResult = DialogResult.Cancel;
            this.CloseOnChildWindowClose();

        }


        private void gridPackageTypes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 (Enter) only moves focus to Done; it does not click it.
            if(e.KeyChar == 13)
                this.btnDone.Focus();
        }




    }
}
