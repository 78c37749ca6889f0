using System.Reflection;
using Core.Base;
using Core.ViewModel.Transportation;
using Core.ViewModel.DataService;
using System.Collections.Generic;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.Resource;
using Core.Controls;

using System.Windows.Forms;

namespace Core.Gui.Transportation
{
    public class FormShipmentDeliverySigDigInfo : Core.Gui.Base.FormBase
    {
        #region Properites

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>The view model.</value>
        public VMShipmentDeliverySigDigInfo ViewModel { get; private set; }

        #endregion Properites

        #region Envents

        /// <summary>
        /// Initializes a new instance of the <see cref="FormShipmentDeliverySigDigInfo"/> class.
        /// </summary>
        /// <param name="s">The stop.</param>
        public FormShipmentDeliverySigDigInfo(Stop s)
        {
            try
            {
                IsProcessing = true;
                InitializeComponent();
                ViewModel = new VMShipmentDeliverySigDigInfo(s,new List<Shipment>());
                this.Text = Core.Resource.Caption.FRM_Information;
                SetDataBindings();
                ApplyTableLayoutDataFound();

                ViewModel.StatusText = "";
                //ugly hack because of Bug in .NET CF implementation of Windows Forms!
                var vBar = (VScrollBar)
                    this.gridPackageTypes.GetType().GetProperty("VertScrollBar", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField).GetValue(this.gridPackageTypes);

                //Resize manually
                vBar.Width = 80;
            }
            catch (System.Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }

        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FormShipmentDeliverySigDigInfo"/> class.
        /// </summary>
        /// <param name="s">The stop.</param>
        /// <param name="selectedShipments">The selected shipments.</param>
        public FormShipmentDeliverySigDigInfo(Stop s, List<Shipment> selectedShipments)
        {
            try
            {
                IsProcessing = true;
                InitializeComponent();

                
                ViewModel = new VMShipmentDeliverySigDigInfo(s, selectedShipments);
                SetDataBindings();
                ApplyTableLayoutDataFound();

                ViewModel.StatusText = "";

                //ugly hack because of Bug in .NET CF implementation of Windows Forms!
                var vBar = (VScrollBar)
                    this.gridPackageTypes.GetType().GetProperty("VertScrollBar", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField).GetValue(this.gridPackageTypes);

                //Resize manually
                vBar.Width = 80;
            }
            catch (System.Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }

        }

        #endregion Envents

        #region Methods

        /// <summary>
        /// Applies the table layout data found.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            //lists
            gridPackageTypes.PreferredRowHeight = gridPackageTypes.PreferredRowHeight / Core.ViewModel.DataStoreManager.Multiplicator;
            this.gridPackageTypes.TableStyles.Clear();
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            tableStyle.MappingName = gridPackageTypes.DataSource.GetType().Name;

            DataGridTextBoxColumn col = new DataGridTextBoxColumn();
            col.MappingName = "PackageTypeName";
            col.HeaderText = Core.Resource.Common.Field_Name;
            col.Width = 260 / Core.ViewModel.DataStoreManager.Multiplicator;
            col.NullText = "-";
            tableStyle.GridColumnStyles.Add(col);

            col = new DataGridTextBoxColumn();
            col.MappingName = "QuantityDelivered";
            col.HeaderText = Core.Resource.Caption.BTN_DeliveryShipments;
            col.Width = 60 / Core.ViewModel.DataStoreManager.Multiplicator;
            col.NullText = "-";
            tableStyle.GridColumnStyles.Add(col);

            col = new DataGridTextBoxColumn();
            col.MappingName = "QuantityReceived";
            col.HeaderText = Core.Resource.Caption.BTN_PickupShipments;
            col.Width = 60 / Core.ViewModel.DataStoreManager.Multiplicator;
            col.NullText = "-";
            tableStyle.GridColumnStyles.Add(col);

            this.gridPackageTypes.TableStyles.Add(tableStyle);
            this.gridPackageTypes.ColumnHeadersVisible = true;
        }

        #region Setters

        /// <summary>
        /// Sets the data bindings.
        /// </summary>
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation,""));
            this.lblSdgNr.DataBindings.Add(new XBinding("Text", ViewModel,"SCurrent.ShipmentInfoExtended", false, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblShipper.DataBindings.Add(new XBinding("Text", ViewModel,"SCurrent.ShipmentInfoShipperShort", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblCount.DataBindings.Add(new XBinding("Text", ViewModel,"CountFormatted",true,DataSourceUpdateMode.OnPropertyChanged,ControlUpdateMode.OnPropertyChanged));
            this.gridPackageTypes.DataSource = ViewModel.ListTppt;
            this.gridPackageTypes.DataBindings.Add(new XBinding("Visible", ViewModel, "HasRows", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

       

        /// <summary>
        /// Applies the resources.
        /// </summary>
        public override void ApplyResources()
        {
            this.Text = Core.Resource.Caption.FRM_Information;
            this.btnBack.Caption = Core.Resource.Caption.BTN_Back;
            this.btnRight.Caption = Core.Resource.Caption.BTN_NextEntry;
            this.btnLeft.Caption = Core.Resource.Caption.BTN_PreviousEntry;
        }

        #endregion Setters


        #region Events
        /// <summary>
        /// Handles the Click event of the btnBack control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the btnRight control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnRight_Click(object sender, System.EventArgs e)
        {
            ViewModel.Index++;
        }

        /// <summary>
        /// Handles the Click event of the btnLeft control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnLeft_Click(object sender, System.EventArgs e)
        {
            ViewModel.Index--;
        }
        #endregion Events
        #endregion Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentDeliverySigDigInfo));
            this.lblSdgNr = new LabelExtended();
            this.btnBack = new ButtonExtended();
            this.StatusBar = new StatusBarExtended();
            this.lblShipper = new LabelExtended();
            this.btnRight = new ButtonExtended();
            this.btnLeft = new ButtonExtended();
            this.lblCount = new LabelExtended();
            this.gridPackageTypes = new DataGridExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).BeginInit();
            this.SuspendLayout();

            #region Form Properties



            #endregion Form Properties

            #region Controls

            #region Labels
            // 
            // lblSdgNr
            // 
            this.lblSdgNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSdgNr.ForeColor = System.Drawing.Color.FromArgb(220,220,220);
            this.lblSdgNr.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblSdgNr.Location = new System.Drawing.Point(-1, 0);
            this.lblSdgNr.Name = "lblSdgNr";
            this.lblSdgNr.Rotate = false;
            this.lblSdgNr.Size = new System.Drawing.Size(238, 40);
            this.lblSdgNr.StyleName = "LabelDefault";
            this.lblSdgNr.TabIndex = 1064;
            this.lblSdgNr.TabStop = false;
            this.lblSdgNr.Text = "Info:";
            this.lblSdgNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSdgNr.WordWrap = false;


            // 
            // lblShipper
            // 
            this.lblShipper.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipper.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblShipper.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblShipper.Location = new System.Drawing.Point(0, 41);
            this.lblShipper.Name = "lblShipper";
            this.lblShipper.Rotate = false;
            this.lblShipper.Size = new System.Drawing.Size(238, 68);
            this.lblShipper.StyleName = "LabelDefault";
            this.lblShipper.TabIndex = 1081;
            this.lblShipper.TabStop = false;
            this.lblShipper.Text = "Info:";
            this.lblShipper.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipper.WordWrap = false;

            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(220,220,220);
            this.lblCount.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblCount.Location = new System.Drawing.Point(96, 223);
            this.lblCount.Name = "lblCount";
            this.lblCount.Rotate = false;
            this.lblCount.Size = new System.Drawing.Size(40, 30);
            this.lblCount.StyleName = "LabelDefaultCenter";
            this.lblCount.TabIndex = 1085;
            this.lblCount.TabStop = false;
            this.lblCount.Text = "1 / 2";
            this.lblCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCount.WordWrap = false;
            #endregion Labels

            #region StatusBar
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1079;
            this.StatusBar.TabStop = false;
            #endregion StatusBar

            #region Buttons
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "2";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(197, 214);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 7;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnRight
            // 
            this.btnRight.Attention = false;
            this.btnRight.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnRight.AttentionImage")));
            this.btnRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRight.BackgroundImage")));
            this.btnRight.Caption = "2";
            this.btnRight.CaptionMargin = 5;
            this.btnRight.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRight.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnRight.DisabledImage")));
            this.btnRight.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnRight.LabelWidth = 0;
            this.btnRight.Location = new System.Drawing.Point(142, 214);
            this.btnRight.Name = "btnRight";
            this.btnRight.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRight.PressedImage")));
            this.btnRight.Size = new System.Drawing.Size(40, 55);
            this.btnRight.StretchImage = true;
            this.btnRight.StyleName = "ButtonDefault";
            this.btnRight.TabIndex = 1083;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Attention = false;
            this.btnLeft.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnLeft.AttentionImage")));
            this.btnLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeft.BackgroundImage")));
            this.btnLeft.Caption = "2";
            this.btnLeft.CaptionMargin = 5;
            this.btnLeft.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLeft.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLeft.DisabledImage")));
            this.btnLeft.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnLeft.LabelWidth = 0;
            this.btnLeft.Location = new System.Drawing.Point(50, 214);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLeft.PressedImage")));
            this.btnLeft.Size = new System.Drawing.Size(40, 55);
            this.btnLeft.StretchImage = true;
            this.btnLeft.StyleName = "ButtonDefault";
            this.btnLeft.TabIndex = 1084;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            #endregion Buttons

            #region ListViews

            // 
            // gridPackageTypes
            // 
            this.gridPackageTypes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridPackageTypes.BackgroundColor = System.Drawing.Color.FromArgb(169,169,169);
            this.gridPackageTypes.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridPackageTypes.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gridPackageTypes.Location = new System.Drawing.Point(3, 115);
            this.gridPackageTypes.Name = "gridPackageTypes";
            this.gridPackageTypes.PreferredRowHeight = 40;
            this.gridPackageTypes.SelectedItem = null;
            this.gridPackageTypes.SelectionBackColor = System.Drawing.Color.FromArgb(169,169,169);
            this.gridPackageTypes.SelectionForeColor = System.Drawing.Color.Black;
            this.gridPackageTypes.Size = new System.Drawing.Size(234, 93);
            this.gridPackageTypes.StyleName = "DataGrid40";
            this.gridPackageTypes.TabIndex = 1086;
            #endregion ListViews
            #endregion Controls
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.gridPackageTypes);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.lblShipper);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblSdgNr);
            this.Name = "FormShipmentDeliverySigDigInfo";
            this.Text = "Zustelldetails";
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).EndInit();
            this.ResumeLayout(false);

        }


        #region Controls

        /// <summary>
        /// The left button.
        /// </summary>
        private ButtonExtended btnLeft;

        /// <summary>
        /// The right button.
        /// </summary>
        private ButtonExtended btnRight;

        /// <summary>
        /// The lbl SDG.
        /// </summary>
        private LabelExtended lblSdgNr;

        /// <summary>
        /// The back button.
        /// </summary>
        private ButtonExtended btnBack;

        /// <summary>
        /// The status bar.
        /// </summary>
        private StatusBarExtended StatusBar;

        /// <summary>
        /// The label shipper.
        /// </summary>
        private LabelExtended lblShipper;

     
        /// <summary>
        /// The label count.
        /// </summary>
        private LabelExtended lblCount;

        /// <summary>
        /// The package types grid.
        /// </summary>
        private DataGridExtended gridPackageTypes;

        #endregion Controls

    
        #endregion
    }
}
