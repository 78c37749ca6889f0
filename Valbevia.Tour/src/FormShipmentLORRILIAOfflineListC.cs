/*
 * Runs a loading-scan screen for one tour. It binds a stop grid, a parcel-number box, two counters
 * and several buttons to a single VMShipmentLORRILIAOfflineProcess that the form creates in its
 * constructor. Parcel numbers come in through Enter in the text box or through the ViewModel's
 * ScanFinished event, and both reach Scan; its result may ask whether to scan again or open the
 * confirm dialog. Row clicks, scrolling, dialog returns and status changes end in RefreshAll,
 * which matches the grid highlight to ViewModel.SelectedItem. ViewModel and camera handlers are
 * attached in OnActivated and removed in OnDeactivate, and events from other threads are passed to
 * the UI thread with Invoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Gui.Transportation;
using Core.ViewModel.Transportation;
using Core.ViewModel.DataService;
using Core.ViewModel;
using Caption = Core.Resource.Caption;
using Common = Core.Resource.Common;
using SystemMessage = Core.Resource.SystemMessage;

namespace Valbevia.Tour
{
    /// <summary>
    /// Loading-scan list for one tour. It shows the stops, takes scanned parcel numbers, and opens
    /// the confirm or completion dialogs. It also closes itself when the transport is stopped or
    /// changed elsewhere.
    /// </summary>
    public class FormShipmentLORRILIAOfflineListC : FormBase
    {
        private IContainer components;
        private DataGridExtended gridShipments;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnScrollUp;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnDamaged;
        private ButtonExtended btnLORRILIAFinish;
        private TextBoxExtended txtValue;
        private TakePictureButton TakePictureButton;
        private ButtonExtended btnOpen;
        private LabelExtended lblDoneValue;
        private LabelExtended lblAllValue;
        private LabelExtended lblDone;
        private LabelExtended lblAll;
        private ButtonExtended btnBack;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then always runs
        /// base.Dispose last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, loads the button images from the form's resources by name and
        /// wires the event handlers. BeginInit/EndInit and SuspendLayout/ResumeLayout keep the grid
        /// and layout from recalculating after each property. ApplyResources later replaces the
        /// literal captions set here, and bindings replace the two counter texts.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormShipmentLORRILIAOfflineListC));
            this.gridShipments = new DataGridExtended();
            this.StatusBar = new StatusBarExtended();
            this.btnScrollUp = new ButtonExtended();
            this.btnScrollDown = new ButtonExtended();
            this.btnDamaged = new ButtonExtended();
            this.btnLORRILIAFinish = new ButtonExtended();
            this.txtValue = new TextBoxExtended();
            this.TakePictureButton = new TakePictureButton();
            this.lblAllValue = new LabelExtended();
            this.btnOpen = new ButtonExtended();
            this.lblDoneValue = new LabelExtended();
            this.lblDone = new LabelExtended();
            this.lblAll = new LabelExtended();
            this.btnBack = new ButtonExtended();
            ((ISupportInitialize)(this.gridShipments)).BeginInit();
            this.SuspendLayout();
            // 
            // gridShipments
            // 
            this.gridShipments.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.gridShipments.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.gridShipments.Location = new Point(0, 25);
            this.gridShipments.Name = "gridShipments";
            this.gridShipments.PreferredRowHeight = 70;
            this.gridShipments.Size = new Size(194, 181);
            this.gridShipments.StyleName = "DataGridStopList";
            this.gridShipments.TabIndex = 1;
            this.gridShipments.DoubleClick += new EventHandler(this.gridShipments_DoubleClick);
            this.gridShipments.CurrentCellChanged += new EventHandler(this.gridShipments_CurrentCellChanged);
            this.gridShipments.KeyPress += new KeyPressEventHandler(this.gridShipments_KeyPress);
            this.gridShipments.Click += new EventHandler(this.gridShipments_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = AnchorStyles.Bottom;
            this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.BackgroundImage = (Image)resources.GetObject("btnScrollUp.BackgroundImage");
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = Color.Gray;
            this.btnScrollUp.DisabledImage = (Image)resources.GetObject("btnScrollUp.DisabledImage");
            this.btnScrollUp.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new Point(196, 3);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = (Image)resources.GetObject("btnScrollUp.PressedImage");
            this.btnScrollUp.Size = new Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 9;
            this.btnScrollUp.Click += new EventHandler(this.btnScrollUp_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.BackgroundImage = (Image)resources.GetObject("btnScrollDown.BackgroundImage");
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = Color.Gray;
            this.btnScrollDown.DisabledImage = (Image)resources.GetObject("btnScrollDown.DisabledImage");
            this.btnScrollDown.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new Point(196, 44);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = (Image)resources.GetObject("btnScrollDown.PressedImage");
            this.btnScrollDown.Size = new Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 6;
            this.btnScrollDown.Click += new EventHandler(this.btnScrollDown_Click);
            // 
            // btnDamaged
            // 
            this.btnDamaged.Attention = false;
            this.btnDamaged.BackgroundImage = (Image)resources.GetObject("btnDamaged.BackgroundImage");
            this.btnDamaged.Caption = "d";
            this.btnDamaged.CaptionMargin = 5;
            this.btnDamaged.DisabledForeColor = Color.Gray;
            this.btnDamaged.DisabledImage = (Image)resources.GetObject("btnDamaged.DisabledImage");
            this.btnDamaged.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnDamaged.LabelWidth = 0;
            this.btnDamaged.Location = new Point(124, 213);
            this.btnDamaged.Name = "btnDamaged";
            this.btnDamaged.PressedImage = (Image)resources.GetObject("btnDamaged.PressedImage");
            this.btnDamaged.Size = new Size(40, 55);
            this.btnDamaged.StretchImage = true;
            this.btnDamaged.StyleName = "ButtonDefault";
            this.btnDamaged.TabIndex = 3;
            this.btnDamaged.Click += new EventHandler(this.btnDamaged_Click);
            // 
            // btnLORRILIAFinish
            // 
            this.btnLORRILIAFinish.Attention = false;
            this.btnLORRILIAFinish.AttentionImage = (Image)resources.GetObject("btnLORRILIAFinish.AttentionImage");
            this.btnLORRILIAFinish.BackgroundImage = (Image)resources.GetObject("btnLORRILIAFinish.BackgroundImage");
            this.btnLORRILIAFinish.Caption = "N";
            this.btnLORRILIAFinish.CaptionMargin = 5;
            this.btnLORRILIAFinish.DisabledForeColor = Color.Gray;
            this.btnLORRILIAFinish.DisabledImage = (Image)resources.GetObject("btnLORRILIAFinish.DisabledImage");
            this.btnLORRILIAFinish.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnLORRILIAFinish.LabelWidth = 0;
            this.btnLORRILIAFinish.Location = new Point(196, 213);
            this.btnLORRILIAFinish.Name = "btnLORRILIAFinish";
            this.btnLORRILIAFinish.PressedImage = (Image)resources.GetObject("btnLORRILIAFinish.PressedImage");
            this.btnLORRILIAFinish.Size = new Size(40, 55);
            this.btnLORRILIAFinish.StretchImage = true;
            this.btnLORRILIAFinish.StyleName = "ButtonDefault";
            this.btnLORRILIAFinish.TabIndex = 2;
            this.btnLORRILIAFinish.Click += new EventHandler(this.btnLORRILIAFinish_Click);
            // 
            // txtValue
            // 
            this.txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtValue.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtValue.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtValue.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtValue.IsNumeric = false;
            this.txtValue.Location = new Point(3, 3);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(191, 21);
            this.txtValue.StyleName = "TextBoxDefault";
            this.txtValue.TabIndex = 1067;
            this.txtValue.KeyPress += new KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "p";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new Point(78, 213);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new Size(40, 55);
            this.TakePictureButton.TabIndex = 1085;
            // 
            // lblAllValue
            // 
            this.lblAllValue.BackColor = Color.FromArgb(45, 39, 35);
            this.lblAllValue.Font = new Font("Verdana", 13F, FontStyle.Regular);
            this.lblAllValue.ForeColor = Color.White;
            this.lblAllValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAllValue.Location = new Point(198, 101);
            this.lblAllValue.Name = "lblAllValue";
            this.lblAllValue.Rotate = false;
            this.lblAllValue.Size = new Size(31, 17);
            this.lblAllValue.StyleName = "LabelLargeDefault";
            this.lblAllValue.TabIndex = 1089;
            this.lblAllValue.TabStop = false;
            this.lblAllValue.Text = "53";
            this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAllValue.WordWrap = false;
            // 
            // btnOpen
            // 
            this.btnOpen.Attention = false;
            this.btnOpen.AttentionImage = (Image)resources.GetObject("btnOpen.AttentionImage");
            this.btnOpen.BackgroundImage = (Image)resources.GetObject("btnOpen.BackgroundImage");
            this.btnOpen.Caption = "Öffnen";
            this.btnOpen.CaptionMargin = 5;
            this.btnOpen.DisabledForeColor = Color.Gray;
            this.btnOpen.DisabledImage = (Image)resources.GetObject("btnOpen.DisabledImage");
            this.btnOpen.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnOpen.LabelWidth = 0;
            this.btnOpen.Location = new Point(196, 151);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.PressedImage = (Image)resources.GetObject("btnOpen.PressedImage");
            this.btnOpen.Size = new Size(40, 55);
            this.btnOpen.StretchImage = true;
            this.btnOpen.StyleName = "ButtonDefault";
            this.btnOpen.TabIndex = 1086;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // lblDoneValue
            // 
            this.lblDoneValue.BackColor = Color.FromArgb(45, 39, 35);
            this.lblDoneValue.Font = new Font("Verdana", 13F, FontStyle.Regular);
            this.lblDoneValue.ForeColor = Color.White;
            this.lblDoneValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDoneValue.Location = new Point(198, 133);
            this.lblDoneValue.Name = "lblDoneValue";
            this.lblDoneValue.Rotate = false;
            this.lblDoneValue.Size = new Size(31, 18);
            this.lblDoneValue.StyleName = "LabelLargeDefault";
            this.lblDoneValue.TabIndex = 1090;
            this.lblDoneValue.TabStop = false;
            this.lblDoneValue.Text = "1";
            this.lblDoneValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDoneValue.WordWrap = false;
            // 
            // lblDone
            // 
            this.lblDone.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblDone.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblDone.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDone.Location = new Point(194, 118);
            this.lblDone.Name = "lblDone";
            this.lblDone.Rotate = false;
            this.lblDone.Size = new Size(43, 15);
            this.lblDone.StyleName = "LabelSmallDefault";
            this.lblDone.TabIndex = 1088;
            this.lblDone.TabStop = false;
            this.lblDone.Text = "Erledigt";
            this.lblDone.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDone.WordWrap = false;
            // 
            // lblAll
            // 
            this.lblAll.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblAll.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAll.Location = new Point(194, 85);
            this.lblAll.Name = "lblAll";
            this.lblAll.Rotate = false;
            this.lblAll.Size = new Size(43, 15);
            this.lblAll.StyleName = "LabelSmallDefault";
            this.lblAll.TabIndex = 1087;
            this.lblAll.TabStop = false;
            this.lblAll.Text = "Gesamt";
            this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAll.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = (Image)resources.GetObject("btnBack.AttentionImage");
            this.btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = Color.Gray;
            this.btnBack.DisabledImage = (Image)resources.GetObject("btnBack.DisabledImage");
            this.btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point(3, 213);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            this.btnBack.Size = new Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 5;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // FormShipmentLORRILIAOfflineListC
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lblDoneValue);
            this.Controls.Add(this.lblDone);
            this.Controls.Add(this.lblAllValue);
            this.Controls.Add(this.lblAll);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.btnLORRILIAFinish);
            this.Controls.Add(this.btnDamaged);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.gridShipments);
            this.Name = "FormShipmentLORRILIAOfflineListC";
            this.Text = "LoadingScan";
            ((ISupportInitialize)(this.gridShipments)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created once in the constructor. The confirm and completion dialogs receive this same
        /// instance and change it, and the private setter keeps the reference fixed for the form's
        /// lifetime.
        /// </summary>
        public VMShipmentLORRILIAOfflineProcess ViewModel
        {
            get;
            private set;
        }

        /// <summary>
        /// IsProcessing stays true for the whole setup and is reset in finally even if setup
        /// throws, so the form never stays in the busy state.
        /// </summary>
        public FormShipmentLORRILIAOfflineListC()
        {
            try
            {
                IsProcessing = true;
                CloseOnEscapeKey = false;
                // The controls must exist before SetDataBindings attaches bindings to them.
                InitializeComponent();
                // Created before SetDataBindings, because every XBinding uses it as its source.
                ViewModel = new VMShipmentLORRILIAOfflineProcess();
                Text = Caption.FRM_LoadingScan;

                SetDataBindings();
                ApplyTableLayoutDataFound();
                // Clears the status bar through the StatusText binding.
                ViewModel.StatusText = "";

                TakePictureButton.Type = "Loading";
            }
            catch (Exception ex)
            {
                // Setup errors are only logged, so the form is still built and may lack bindings
                // or the table style.
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Most bindings use OnPropertyChanged, so changes in a control go straight back to the
        /// ViewModel. For example, typing in txtValue updates ColloNumber before Enter starts Scan.
        /// </summary>
        private void SetDataBindings()
        {
            // IsActivated follows IsScannerEnabled, so scanner input is tied to the ViewModel's
            // state.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.Never, ""));

            gridShipments.DataBindings.Add(new XBinding("DataSource", ViewModel, "StopList", true, DataSourceUpdateMode.OnPropertyChanged));
            // This two-way pair keeps the grid selection and ViewModel.SelectedItem in step.
            // OpenConfirm removes and re-adds exactly these two grid bindings.
            gridShipments.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged));

            lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "CountAll", true, DataSourceUpdateMode.OnPropertyChanged));
            lblDoneValue.DataBindings.Add(new XBinding("Text", ViewModel, "CountDone", true, DataSourceUpdateMode.OnPropertyChanged));
            txtValue.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));

            // The finish button is highlighted while IsLoadingScanNotFinished is true.
            btnLORRILIAFinish.DataBindings.Add(new XBinding("Attention", ViewModel, "IsLoadingScanNotFinished", true, DataSourceUpdateMode.OnPropertyChanged));
            // Cancel is only visible until loading has started.
            btnBack.DataBindings.Add(new XBinding("Visible", ViewModel, "IsLoadingScanNotStarted", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Sets captions from resource strings on the same controls InitializeComponent set up. The
        /// two value labels are skipped because bindings supply their text.
        /// </summary>
        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Cancel;
            btnDamaged.Caption = Caption.BTN_DMG;
            TakePictureButton.Caption = Caption.BTN_Photo;
            btnLORRILIAFinish.Caption = Caption.BTN_Next;
            btnOpen.Caption = Caption.BTN_Open;
            lblAll.Text = Common.Field_All;
            lblDone.Text = Common.Field_Done;
        }

        /// <summary>
        /// Builds one table style with two columns, a status symbol for StopRef and a text column
        /// for StopLORRILIAInformation. It then installs that style as the grid's only one.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // Integer division by the scale factor. For example, 70 with a Multiplicator of 2
            // gives 35. The column widths below are scaled the same way: 295 / 2 = 147.
            gridShipments.PreferredRowHeight = gridShipments.PreferredRowHeight / DataStoreManager.Multiplicator;

            var tableStyle = new DataGridTableStyle();
            // A table style only applies when MappingName equals the bound source's type name.
            // This therefore relies on SetDataBindings having already set DataSource. If it is
            // still null, this throws, and the constructor's catch logs it.
            tableStyle.MappingName = gridShipments.DataSource.GetType().Name;

            var gridSymbolStyle = new StopSymbolDataGridColumn();
            gridSymbolStyle.MappingName = "StopRef";
            gridSymbolStyle.HeaderText = Common.Field_Status;
            gridSymbolStyle.Width = 60 / DataStoreManager.Multiplicator;
            gridSymbolStyle.SymbolWidth = 64 / DataStoreManager.Multiplicator;
            gridSymbolStyle.SymbolHeight = 32 / DataStoreManager.Multiplicator;
            gridSymbolStyle.NullText = "-";
            gridSymbolStyle.LORRILIAFinished = false;
            tableStyle.GridColumnStyles.Add(gridSymbolStyle);

            var gridStyle = new DataGridTextBoxColumn();
            gridStyle.MappingName = "StopLORRILIAInformation";
            gridStyle.HeaderText = Common.Field_Shipmentdetails;
            gridStyle.Width = 295 / DataStoreManager.Multiplicator;
            gridStyle.NullText = "-";
            tableStyle.GridColumnStyles.Add(gridStyle);

            // Clearing first ensures that a repeated call does not add a second table style.
            gridShipments.TableStyles.Clear();
            gridShipments.TableStyles.Add(tableStyle);
        }

        /// <summary>
        /// Double-click, the open button and Enter on the grid all lead to OpenConfirm. They only
        /// do so when a stop with a positive ID is selected.
        /// </summary>
        private void gridShipments_DoubleClick(object sender, EventArgs e)
        {
            // The checks run left to right: null list, then empty list, then SelectedItem.ID. An
            // empty list therefore stops before ID is read.
            if (ViewModel.StopList != null && ViewModel.StopList.Any() == true
                && ViewModel.SelectedItem.ID > 0)
            {
                OpenConfirm();
            }
        }

        /// <summary>
        /// Uses the same guard as the double-click handler.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (ViewModel.StopList != null && ViewModel.StopList.Any() == true
                && ViewModel.SelectedItem.ID > 0)
            {
                OpenConfirm();
            }
        }

        /// <summary>
        /// A new row selection drops any partly entered parcel number and the current parcel before
        /// switching stops.
        /// </summary>
        private void gridShipments_Click(object sender, EventArgs e)
        {
            // Only acts when the list has entries. Clearing ColloNumber also empties txtValue
            // through its binding.
            if (ViewModel.StopList != null && ViewModel.StopList.Any() == true)
            {
                ViewModel.ColloNumber = "";
                ViewModel.ColloCurrent = new Collo();
                // The grid's row is copied into the ViewModel by hand, because RefreshAll decides
                // from SelectedItem whether to redraw.
                ViewModel.SelectedItem = gridShipments.SelectedItem as Stop;
                RefreshAll();
            }
        }

        private void gridShipments_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') on the grid opens confirm for the stop whose ID is positive.
            if (e.KeyChar == '\r'
                && ViewModel.SelectedItem.ID > 0)
            {
                OpenConfirm();
            }
        }

        /// <summary>
        /// IsProcessing is set before the modal dialog opens and cleared after the grid bindings
        /// are restored.
        /// </summary>
        private void OpenConfirm()
        {
            IsProcessing = true;

            // Row 0 gets no explicit Select from CurrentCellChanged, which only handles rows above
            // 0. Here the first stop is set as the selection directly.
            if (gridShipments.CurrentRowIndex == 0)
            {
                ViewModel.SelectedItem = ViewModel.StopList.FirstOrDefault();
            }

            // The grid's bindings are removed while the confirm dialog edits the shared ViewModel,
            // so the grid does not follow StopList or SelectedItem changes during the dialog. They
            // are re-added below in the same form as in SetDataBindings.
            gridShipments.DataBindings.Clear();

            // ShowFormModal waits until the dialog closes. The dialog gets the shared ViewModel,
            // so its changes are visible here afterwards.
            if (ShowFormModal(new FormShipmentLORRILIAOfflineConfirm(ViewModel)) == DialogResult.Cancel)
            {
                // A cancelled confirm steps the ViewModel back.
                ViewModel.Previous();
            }

            // Re-adding DataSource lets the grid pick up a StopList that was replaced during the
            // dialog.
            gridShipments.DataBindings.Add(new XBinding("DataSource", ViewModel, "StopList", true, DataSourceUpdateMode.OnPropertyChanged));
            gridShipments.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged));

            RefreshAll();

            IsProcessing = false;
        }

        /// <summary>
        /// Moves one row up and is bounded at row 0. The parcel input is cleared the same way as on
        /// a row click.
        /// </summary>
        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            if (gridShipments.CurrentRowIndex > 0)
            {
                ViewModel.ColloNumber = "";
                ViewModel.ColloCurrent = new Collo();
                // The old row is unselected before the index moves, otherwise both rows would stay
                // highlighted.
                gridShipments.UnSelect(gridShipments.CurrentRowIndex);
                gridShipments.CurrentRowIndex -= 1;
                gridShipments.Select(gridShipments.CurrentRowIndex);
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Stops at the last row, Count - 1.
            if (gridShipments.CurrentRowIndex < gridShipments.Count - 1)
            {
                ViewModel.ColloNumber = "";
                ViewModel.ColloCurrent = new Collo();
                gridShipments.UnSelect(gridShipments.CurrentRowIndex);

                // When the selected stop's ID is 0, the index goes up by one and back down by one,
                // so the same row is selected again. Otherwise it moves one row down. For example,
                // at row 3 of 5, ID 0 stays on row 3 and any other ID gives row 4.
                if (ViewModel.SelectedItem.ID == 0)
                {
                    gridShipments.CurrentRowIndex += 1;
                    gridShipments.CurrentRowIndex -= 1;
                }
                else
                {
                    gridShipments.CurrentRowIndex += 1;
                }

                gridShipments.Select(gridShipments.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Only an OK from the completion dialog moves on to the stop list.
        /// </summary>
        private void btnLORRILIAFinish_Click(object sender, EventArgs e)
        {
            // The completion dialog gets the shared ViewModel. Any result other than OK leaves
            // this form as it is.
            if (ShowFormModal(new FormShipmentLORRILIAOfflineCompletion(ViewModel)) == DialogResult.OK)
            {
                var form = new FormStopListC();
                ShowForm(form);
            }
        }

        private void RefreshAll()
        {
            // Does nothing when no stop is selected, the ID is 0 or less, or the stop has no
            // shipments.
            if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.ID > 0
                && ViewModel.SelectedItem.ShipmentList.Any())
            {
                // The ViewModel's stop is pushed into the grid first, so the loop below can
                // compare each row against it.
                gridShipments.SelectedItem = ViewModel.SelectedItem;

                // Unselects every row and reselects only the one whose ID matches the selected
                // stop. This leaves at most one highlighted row even with stale selections.
                for (int i = 0; i < ViewModel.StopList.Count(); i++)
                {
                    gridShipments.UnSelect(i);

                    // The match is by ID, not by reference, so a StopList rebuilt with new Stop
                    // objects still finds its row.
                    if (((Stop)gridShipments.SelectedItem).ID == ViewModel.StopList.ElementAt(i).ID)
                    {
                        gridShipments.Select(i);
                    }
                }

                gridShipments.Refresh();
                // Focus goes back to the grid, so the next Enter reaches gridShipments_KeyPress.
                gridShipments.Focus();
            }
        }

        private void btnDamaged_Click(object sender, EventArgs e)
        {
            // The ViewModel makes the status change, and RefreshAll redraws the grid so the change
            // shows in the row.
            ViewModel.SetStatusDMG();
            RefreshAll();
        }

        /// <summary>
        /// The ViewModel is disposed before closing. OnClosing disposes it again.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            ViewModel.Dispose();
            // The same close path is used after a transport change.
            CloseOnChildWindowClose();
        }

        /// <summary>
        /// Only redraws the grid. Unlike ScanFinished, it does not run Scan.
        /// </summary>
        private void ViewModel_ColloScanFinished(object sender, EventArgs e)
        {
            RefreshAll();
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Scan();
            }
        }

        /// <summary>
        /// Runs on Enter in the text box and on the ViewModel's ScanFinished event.
        /// </summary>
        private void Scan()
        {
            // Only results 1 and 2 lead to a dialog. Any other value goes straight on to the
            // repaint below.
            var scanResult = ViewModel.Scan();

            // 1 means the parcel was already scanned. The user is asked, and on Yes the scan is
            // repeated with the override flag set. 2 opens the stop's confirm dialog.
            if (scanResult == 1)
            {
                if (ShowFormModal(new MessageBoxExtended(Common.Field_ColloSPN, SystemMessage.Message_LORRILIA_ColloSPN, MessageBoxButtons.YesNo)) == DialogResult.Yes)
                {
                    // The result of Scan(true) is not checked, so a repeated scan never opens the
                    // confirm dialog here.
                    ViewModel.Scan(true);
                }
                else
                {
                    // On No, the ViewModel sets its status text instead of scanning again.
                    ViewModel.SetSdgStatusText();
                }
            }
            else if (scanResult == 2)
            {
                OpenConfirm();
            }

            // The finish button's Attention state can change with the scan result, so it is
            // repainted.
            btnLORRILIAFinish.Refresh();
        }

        /// <summary>
        /// Stores the photo file name on the ViewModel before SetPicture uses it.
        /// </summary>
        private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            ViewModel.PictureFileName = e.FileName;
            ViewModel.SetPicture();
        }

        private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            e.Cancel = ViewModel.IsPictureButtonEnabled();
        }

        /// <summary>
        /// Scanner events take the same Scan path as pressing Enter in the text box.
        /// </summary>
        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            Scan();
        }

        private void gridShipments_CurrentCellChanged(object sender, EventArgs e)
        {
            // Highlights the new current row for rows 1 and up, so moving the cell also moves the
            // highlight.
            if (gridShipments.CurrentRowIndex > 0)
            {
                gridShipments.Select(gridShipments.CurrentRowIndex);
            }
        }
        private void TransportChanged(object sender, StringEventArgs e)
        {
            try
            {
                // Reached from a ViewModel event, possibly off the UI thread. Invoke re-dispatches
                // to the string overload, chosen by TransportDelegate's signature, which shows
                // dialogs and so must run on the UI thread. Any exception from the invoke,
                // including one from the dialogs, is swallowed here.
                Invoke(new TransportDelegate(TransportChanged), new object[] { e.Text });
            }
            catch
            {
            }
        }

        private delegate void TransportDelegate(string statusID);

        /// <summary>
        /// Like TransportChanged, this marshals to the UI thread before refreshing.
        /// </summary>
        private void RefreshStopList(object sender, EventArgs e)
        {
            // Invoke is synchronous, so the calling thread waits until RefreshList has finished on
            // the UI thread.
            Invoke(new RefreshDelegate(RefreshList));
        }

        private delegate void RefreshDelegate();

        /// <summary>
        /// Reloads the ViewModel's data, then repaints the open button.
        /// </summary>
        private void RefreshList()
        {
            ViewModel.Refresh();
            this.btnOpen.Refresh();
        }

        /// <summary>
        /// The message boxes are modal, so for the three listed statuses the form closes only after
        /// the user presses OK.
        /// </summary>
        private void TransportChanged(string statusID)
        {
            if (statusID == "STO")
            {
                ShowFormModal(new MessageBoxExtended("", Core.Resource.Transportation.Field_TransportSTO, MessageBoxButtons.OK));
            }

            else if (statusID == "TRC")
            {
                ShowFormModal(new MessageBoxExtended("", Core.Resource.Transportation.Field_TransportTRC, MessageBoxButtons.OK));
            }
            else if (statusID == "TOD")
            {
                ShowFormModal(new MessageBoxExtended("", Core.Resource.Transportation.Field_TransportTOD, MessageBoxButtons.OK));
            }

            // Runs for every status, including ones not matched above, so any transport change
            // closes this form.
            CloseOnChildWindowClose();
        }

        /// <summary>
        /// The form stays open on child window close while a transport with a positive ID is
        /// loaded. Otherwise it closes along with the child.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Reads the shared transport store rather than this form's ViewModel, so a transport
            // loaded anywhere keeps the form open.
            if (DataStoreTransport.Transport.ID > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handlers are attached on every activation and removed on deactivation, so ViewModel and
        /// camera events reach this form only while it is in front. Removal with a new delegate
        /// works because delegates compare by target and method.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (ViewModel != null)
            {
                // Refresh runs before the handlers below are attached. Events it raises during
                // this call do not reach this form.
                ViewModel.Refresh();
                ViewModel.ScanFinished += new EventHandler(ViewModel_ScanFinished);
                ViewModel.ColloScanFinished += new EventHandler(ViewModel_ColloScanFinished);
                ViewModel.RefreshStopList += new EventHandler(RefreshStopList);
                ViewModel.TransportChanged += new EventHandler<StringEventArgs>(TransportChanged);
                // Forces the bound buttons and counters to re-read values that may have changed
                // while another form was active.
                ViewModel.RaisePropertyChanged("IsLoadingScanNotStarted");
                ViewModel.RaisePropertyChanged("IsLoadingScanNotFinished");
                ViewModel.RaisePropertyChanged("CountAll");
                ViewModel.RaisePropertyChanged("CountDone");
            }

            if (TakePictureButton != null)
            {
                TakePictureButton.PictureTakenCompleted += new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakenCompleted);
                TakePictureButton.PictureTakeStarted += new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakeStarted);
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            // Without this removal, each activation would add another copy of every handler, and
            // one scan would run Scan several times.
            if (ViewModel != null)
            {
                ViewModel.ScanFinished -= new EventHandler(ViewModel_ScanFinished);
                ViewModel.ColloScanFinished -= new EventHandler(ViewModel_ColloScanFinished);
                ViewModel.TransportChanged -= new EventHandler<StringEventArgs>(TransportChanged);
                ViewModel.RefreshStopList -= new EventHandler(RefreshStopList);
            }

            if (TakePictureButton != null)
            {
                TakePictureButton.PictureTakenCompleted -= new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakenCompleted);
                TakePictureButton.PictureTakeStarted -= new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakeStarted);
            }
        }

        /// <summary>
        /// The ViewModel is disposed after the base closing logic, whatever the Cancel outcome.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            if (ViewModel != null)
            {
                ViewModel.Dispose();
            }
        }
    }
}
