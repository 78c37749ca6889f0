/*
 * Shows the shipments of one transport, one entry at a time. Three labels hold the shipment,
 * shipper and unloading-point texts, and a one-column grid holds the current entry's parcel list.
 * The form builds its own VMTransportShipmentInfo from the transport ID and status filter, then
 * binds every display control to it, most of them through the SSCurrent path. The left and right
 * buttons only move ViewModel.Index by one, and the labels and grid change through their bindings.
 * The grid's table style is built after the bindings because it needs the bound list's type name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Core.Controls;
using Core.Controls.Styling;

using Core.Resource;

using Core.ViewModel;
using Core.ViewModel.Shipping;

namespace Core.Gui.Shipping
{
    /// <summary>
    /// Screen that shows a transport's shipments one entry at a time, with shipper, unloading point
    /// and the parcel list of the current entry.
    /// </summary>
    public class FormTransportShipmentInfo : Core.Gui.Base.FormBase
    {
        #region Controls
        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.LabelExtended lblShipmentInfo;
        private Core.Controls.LabelExtended lblShipper;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnScan;
        private Core.Controls.LabelExtended lblRecepient;
        private Core.Controls.ButtonExtended btnLeft;
        private Core.Controls.ButtonExtended btnRight;
        /// <summary>
        /// Filled only through its DataSource binding, and its single column is set up in
        /// ApplyTableLayoutDataFound.
        /// </summary>
        private DataGridExtended gridColli;
        /// <summary>
        /// Placed at (3,3) with a height of 128, it covers the shipment, shipper and
        /// unloading-point labels when visible, and its visibility comes from the view model's
        /// NoEntries.
        /// </summary>
        private Core.Controls.LabelExtended lblNoEntries;
        /// <summary>
        /// Sits at the top edge and shows the view model's CountFormatted.
        /// </summary>
        private Core.Controls.LabelExtended lblCount;

        protected override void Dispose(bool disposing)
        {
            // Clean up any resources being used.
            if (disposing)
            {
                // InitializeComponent never assigns components, so the null check keeps Dispose
                // from failing.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransportShipmentInfo));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblShipmentInfo = new Core.Controls.LabelExtended();
            this.lblShipper = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnScan = new Core.Controls.ButtonExtended();
            this.lblRecepient = new Core.Controls.LabelExtended();
            this.btnLeft = new Core.Controls.ButtonExtended();
            this.btnRight = new Core.Controls.ButtonExtended();
            this.gridColli = new Core.Controls.DataGridExtended();
            this.lblNoEntries = new Core.Controls.LabelExtended();
            this.lblCount = new Core.Controls.LabelExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridColli)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1;
            this.StatusBar.TabStop = false;
            // 
            // lblShipmentInfo
            // 
            this.lblShipmentInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipmentInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfo.Location = new System.Drawing.Point(3, 17);
            this.lblShipmentInfo.Name = "lblShipmentInfo";
            this.lblShipmentInfo.Rotate = false;
            this.lblShipmentInfo.Size = new System.Drawing.Size(234, 28);
            this.lblShipmentInfo.StyleName = "LabelDefault";
            this.lblShipmentInfo.TabIndex = 26;
            this.lblShipmentInfo.TabStop = false;
            this.lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentInfo.WordWrap = false;
            // 
            // lblShipper
            // 
            this.lblShipper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipper.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblShipper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipper.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipper.Location = new System.Drawing.Point(6, 39);
            this.lblShipper.Name = "lblShipper";
            this.lblShipper.Rotate = false;
            this.lblShipper.Size = new System.Drawing.Size(234, 53);
            this.lblShipper.StyleName = "LabelDefault";
            this.lblShipper.TabIndex = 1058;
            this.lblShipper.TabStop = false;
            this.lblShipper.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipper.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 216);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 7;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnScan
            // 
            this.btnScan.Attention = false;
            this.btnScan.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScan.AttentionImage")));
            this.btnScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScan.BackgroundImage")));
            this.btnScan.Caption = "Ja";
            this.btnScan.CaptionMargin = 5;
            this.btnScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScan.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScan.DisabledImage")));
            this.btnScan.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnScan.LabelWidth = 0;
            this.btnScan.Location = new System.Drawing.Point(197, 216);
            this.btnScan.Name = "btnScan";
            this.btnScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScan.PressedImage")));
            this.btnScan.Size = new System.Drawing.Size(40, 55);
            this.btnScan.StretchImage = true;
            this.btnScan.StyleName = "ButtonDefault";
            this.btnScan.TabIndex = 1;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lblRecepient
            // 
            this.lblRecepient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblRecepient.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblRecepient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblRecepient.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblRecepient.Location = new System.Drawing.Point(6, 89);
            this.lblRecepient.Name = "lblRecepient";
            this.lblRecepient.Rotate = false;
            this.lblRecepient.Size = new System.Drawing.Size(234, 48);
            this.lblRecepient.StyleName = "LabelDefault";
            this.lblRecepient.TabIndex = 1059;
            this.lblRecepient.TabStop = false;
            this.lblRecepient.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblRecepient.WordWrap = false;
            // 
            // btnLeft
            // 
            this.btnLeft.Attention = false;
            this.btnLeft.AttentionImage = null;
            this.btnLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeft.BackgroundImage")));
            this.btnLeft.Caption = "Abbruch";
            this.btnLeft.CaptionMargin = 5;
            this.btnLeft.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLeft.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLeft.DisabledImage")));
            this.btnLeft.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnLeft.LabelWidth = 0;
            this.btnLeft.Location = new System.Drawing.Point(61, 216);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLeft.PressedImage")));
            this.btnLeft.Size = new System.Drawing.Size(40, 55);
            this.btnLeft.StretchImage = true;
            this.btnLeft.StyleName = "ButtonDefault";
            this.btnLeft.TabIndex = 1060;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.Attention = false;
            this.btnRight.AttentionImage = null;
            this.btnRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRight.BackgroundImage")));
            this.btnRight.Caption = "Abbruch";
            this.btnRight.CaptionMargin = 5;
            this.btnRight.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRight.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnRight.DisabledImage")));
            this.btnRight.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnRight.LabelWidth = 0;
            this.btnRight.Location = new System.Drawing.Point(136, 216);
            this.btnRight.Name = "btnRight";
            this.btnRight.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRight.PressedImage")));
            this.btnRight.Size = new System.Drawing.Size(40, 55);
            this.btnRight.StretchImage = true;
            this.btnRight.StyleName = "ButtonDefault";
            this.btnRight.TabIndex = 1061;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // gridColli
            // 
            this.gridColli.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridColli.Location = new System.Drawing.Point(6, 137);
            this.gridColli.Name = "gridColli";
            this.gridColli.SelectedItem = null;
            this.gridColli.Size = new System.Drawing.Size(231, 80);
            this.gridColli.StyleName = "DataGridHeaderInvisible";
            this.gridColli.TabIndex = 1062;
            // 
            // lblNoEntries
            // 
            this.lblNoEntries.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblNoEntries.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNoEntries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNoEntries.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNoEntries.Location = new System.Drawing.Point(3, 3);
            this.lblNoEntries.Name = "lblNoEntries";
            this.lblNoEntries.Rotate = false;
            this.lblNoEntries.Size = new System.Drawing.Size(234, 128);
            this.lblNoEntries.StyleName = "LabelDefault";
            this.lblNoEntries.TabIndex = 1063;
            this.lblNoEntries.TabStop = false;
            this.lblNoEntries.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblNoEntries.WordWrap = false;
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblCount.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblCount.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCount.Location = new System.Drawing.Point(3, 0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Rotate = false;
            this.lblCount.Size = new System.Drawing.Size(234, 21);
            this.lblCount.StyleName = "LabelSmall";
            this.lblCount.TabIndex = 1064;
            this.lblCount.TabStop = false;
            this.lblCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblCount.WordWrap = false;
            // 
            // FormTransportShipmentInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblNoEntries);
            this.Controls.Add(this.gridColli);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.lblRecepient);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.lblShipper);
            this.Controls.Add(this.lblShipmentInfo);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormTransportShipmentInfo";
            this.Text = "Info";
            ((System.ComponentModel.ISupportInitialize)(this.gridColli)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        #region VM
        /// <summary>
        /// Created by the constructor from its two arguments, not passed in by a caller.
        /// </summary>
        public Core.ViewModel.Shipping.VMTransportShipmentInfo ViewModel { get; private set; }
        #endregion

        #region Construct/Destruct/Load/Close

        /// <summary>
        /// Any failure while building is logged and shown, and the form is still returned.
        /// IsProcessing is always reset in the finally block.
        /// </summary>
        public FormTransportShipmentInfo(int TransportID, string statiToFilter)
        {
            try
            {
                // Held true while the form is built, and the finally block resets it even after a
                // caught exception.
                IsProcessing = true;

                InitializeComponent();

                // The view model must exist before SetDataBindings, which binds every control to
                // it.
                ViewModel = new Core.ViewModel.Shipping.VMTransportShipmentInfo(TransportID, statiToFilter);

                Text = Core.Resource.Caption.FRM_ShipmentInfo;

                SetDataBindings();

                // Must run after SetDataBindings: the table style takes its mapping name from
                // gridColli.DataSource, which only the DataSource binding sets.
                ApplyTableLayoutDataFound();

                // Runs after the bindings, so the status bar starts out empty.
                ViewModel.StatusText = "";

            }
            catch (Exception f)
            {
                Core.Base.LogManagerBase.WriteToLog(f);
                MessageBox.Show(f.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new Core.Base.XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated follows the view model's IsScannerEnabled.
            DataBindings.Add(new Core.Base.XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // Formatting is on for this binding and the control bindings below, unlike the two
            // form-level bindings above.
            StatusBar.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));

            // The dotted paths read from whatever SSCurrent holds, so these three labels show the
            // current entry's texts.
            lblShipmentInfo.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "SSCurrent.ShipmentInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblShipper.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "SSCurrent.ShipperInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblRecepient.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "SSCurrent.UnloadingPointInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblNoEntries.DataBindings.Add(new Core.Base.XBinding("Visible", ViewModel, "NoEntries", true, DataSourceUpdateMode.OnPropertyChanged));
            // The only binding here that also passes ControlUpdateMode.Never.
            lblCount.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "CountFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.Never));
            // This binding sets the grid's DataSource, which ApplyTableLayoutDataFound reads, and
            // the list's items must expose DisplayNumber for the grid column.
            gridColli.DataBindings.Add(new Core.Base.XBinding("DataSource", ViewModel, "SSCurrent.ColloList", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Replaces the grid's table styles with one style showing a single DisplayNumber column,
        /// with row height and column width scaled down by Multiplicator.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // Integer division of the designer height. For example, 32 with a Multiplicator of 2
            // gives 16. Running this again would shrink the rows a second time.
            gridColli.PreferredRowHeight = gridColli.PreferredRowHeight / DataStoreManager.Multiplicator;
            var tableStyle = new DataGridTableStyle();
            // The DataGrid applies a table style only when its MappingName matches the bound
            // list's type name, so the name is read from the actual source.
            tableStyle.MappingName = gridColli.DataSource.GetType().Name;

            var column = new DataGridTextBoxColumn();
            column.MappingName = "DisplayNumber";
            column.HeaderText = Common.Field_DisplayNumber;
            // For example, 335 / 2 gives 167, with the remainder dropped.
            column.Width = 335 / DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(column);

            // Clearing first leaves exactly one style on the grid.
            gridColli.TableStyles.Clear();
            gridColli.TableStyles.Add(tableStyle);
        }
        /// <summary>
        /// Replaces the designer's placeholder captions, such as Abbruch on the arrow buttons, with
        /// resource texts.
        /// </summary>
        public override void ApplyResources()
        { 
            btnBack.Caption = Caption.BTN_Cancel;
            btnScan.Caption = Caption.BTN_Scan;
            btnLeft.Caption = Caption.BTN_PreviousEntry;
            btnRight.Caption = Caption.BTN_NextEntry;
            // Only the text is set here, and whether the label shows is decided by the NoEntries
            // binding.
            lblNoEntries.Text = Common.Field_NoEntries;
        }
        
        #endregion

        #region Button Handling
        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // No range check is made here before Index changes.
            ViewModel.Index -= 1;
        }
        private void btnRight_Click(object sender, EventArgs e)
        {
            // Same as btnLeft_Click, one step forward.
            ViewModel.Index += 1;
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            // The scan button does no scanning itself, and it only calls the base form's
            // CloseOnChildWindowClose.
            CloseOnChildWindowClose();
        }
        #endregion

    }
}
