/*
 * Shows the parcels of one stop in a grid and handles each collo number that is scanned or typed
 * and confirmed with Return. The view model is bound to the controls, and it runs the scan check
 * and returns a result code. The form reacts to that code with a message box and then re-marks the
 * current parcel in the grid. Scanner events reach the form only while it is the active window.
 * Back removes the stop from the shared DataStoreTransport.StopList and closes the form, and Next
 * opens the delivery form for the stop. When that child window closes, the form reloads the stop
 * from the list and closes itself if the stop is completed.
 */
namespace Valbevia.Tour
{
    #region

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using Core.Base;
    using Core.Controls;
    using Core.Gui.Base;
    using Core.Gui.Transportation;
    using Core.Resource;
    using Core.ViewModel;
    using Core.ViewModel.DataService;

    using Core.ViewModel.Transportation;

    #endregion

    /// <summary>
    /// Shipment-Collo scanning screen.
    /// </summary>
    public class FormShipmentSPNList : FormBase
    {
        #region Fields

        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private IContainer components;

        private StatusBarExtended StatusBar;

        private DataGridExtended gridColli;

        /// <summary>
        /// Text box bound two-way to ViewModel.ColloNumber, so a scanned or typed value is what
        /// ColloScan reads.
        /// </summary>
        private TextBoxExtended txtValue;

        /// <summary>
        /// Shows StopCurrent.TotalColliObjectsDeliveredPicked through a nested binding path; the
        /// "53" set by the designer is overwritten once the binding is active.
        /// </summary>
        private LabelExtended lblAllValue;

        private ButtonExtended btnScrollDown;

        private ButtonExtended btnScrollUp;

        private LabelExtended lblAll;

        private ButtonExtended btnBack;

        private ButtonExtended btnOK;

        #endregion

        #region Properties

        // ReSharper disable MemberCanBePrivate.Global
        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        /// <value>The view model.</value>
        public VMShipmentSPNList ViewModel { get; private set; }

        // ReSharper restore MemberCanBePrivate.Global
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FormShipmentSPNList"/> class. 
        /// </summary>
        /// <param name="colloNumber">The collo number.</param>
        public FormShipmentSPNList(string colloNumber)
        {
            try
            {
                // Set before anything else so the form counts as busy during setup; the finally
                // block clears it even if setup throws.
                this.IsProcessing = true;
                this.InitializeComponent();

                this.ViewModel = new VMShipmentSPNList(colloNumber);
                this.Text = Caption.FRM_SPNStart;

                // Must run before ApplyTableLayoutDataFound, because the table style takes its
                // MappingName from the grid's DataSource, and only the ColloList binding sets
                // that.
                this.SetDataBindings();
                this.ApplyTableLayoutDataFound();

                this.ViewModel.StatusText = string.Empty;

                // Marks the view model's current collo in the grid, if there is one, before focus
                // moves to the input box.
                this.Select();
                // Focus goes to the text box last, so typed input and the Return key reach
                // txtColloNumber_KeyPress even if Select focused the grid.
                this.txtValue.Focus();
            }
            catch (Exception exc)
            {
                // Any setup error, for example a null DataSource when the style is built, is only
                // logged, and the form stays open in whatever state it reached.
                LogManagerBase.WriteToLog(exc);
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        #endregion

        #region Explicit Interfaces

        #endregion

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the data bindings.
        /// </summary>
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated follows the view model's IsScannerEnabled, and
            // ViewModel_ScanFinished checks it before it acts on a scan.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gridColli.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "ColloList", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gridColli.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "ColloCurrent", true, DataSourceUpdateMode.OnPropertyChanged));
            // Nested path: the label shows the count on the current stop, not a value held by this
            // view model.
            this.lblAllValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.TotalColliObjectsDeliveredPicked", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Sets the resource texts.
        /// </summary>
        public override void ApplyResources()
        {
            this.btnBack.Caption = Caption.BTN_Back;
            this.btnOK.Caption = Caption.BTN_Next;

            this.lblAll.Text = Common.Field_All;
        }

        /// <summary>
        /// Sets the details grid properties.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // Row height and every width below are divided by the same integer factor; with a
            // Multiplicator of 2, 32 becomes 16, 50 becomes 25 and 288 becomes 144, while 50
            // divided by 3 gives 16 because the division truncates.
            this.gridColli.PreferredRowHeight /= DataStoreManager.Multiplicator;

            var styleds = new DataGridTableStyle();
            // A DataGrid applies a table style only when MappingName matches the type name of the
            // bound list; otherwise the custom columns are ignored.
            styleds.MappingName = this.gridColli.DataSource.GetType().Name;

            var clStatus = new ColloSymbolDataGridColumn();
            clStatus.MappingName = "ColloRef";
            clStatus.HeaderText = Common.Field_Status;
            clStatus.Width = 50 / DataStoreManager.Multiplicator;
            clStatus.SymbolWidth = 64 / DataStoreManager.Multiplicator;
            clStatus.SymbolHeight = 32 / DataStoreManager.Multiplicator;
            // Shown in the status column when ColloRef is null.
            clStatus.NullText = "-";
            styleds.GridColumnStyles.Add(clStatus);

            var clInfo = new DataGridTextBoxColumn();
            clInfo.MappingName = "ColloListInfo";
            clInfo.HeaderText = Common.Field_SM_ColloInfo;
            clInfo.Width = 288 / DataStoreManager.Multiplicator;
            styleds.GridColumnStyles.Add(clInfo);

            // Existing styles are cleared first, so this table style is the only one the grid
            // holds.
            this.gridColli.TableStyles.Clear();
            this.gridColli.TableStyles.Add(styleds);
        }

        /// <summary>
        /// Selects the index of the value.
        /// </summary>
        private void Select()
        {
            if ((this.ViewModel.ColloCurrent != null) && this.ViewModel.ColloList.Any())
            {
                this.gridColli.SelectedItem = this.ViewModel.ColloCurrent;
                // The grid selects rows by index, so the index is found by comparing IDs with the
                // current collo; the first match wins, and if none matches only SelectedItem stays
                // set.
                for (int i = 0; i < this.ViewModel.ColloList.Count(); i++)
                {
                    if (this.ViewModel.ColloCurrent.ID == this.ViewModel.ColloList.ElementAt(i).ID)
                    {
                        this.gridColli.Select(i);
                        break;
                    }
                }

                this.gridColli.Refresh();
                this.gridColli.Focus();
            }
        }

        /// <summary>
        /// Handles the KeyPress event of the txtColloNumber control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void txtColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // Return in the text box runs the same handler as a scanner event, so typed and
                // scanned numbers take one path.
                this.ViewModel_ScanFinished(sender, e);
            }
        }

        /// <summary>
        /// Handles the CurrentChanged event of the gridColli control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void gridColli_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this.gridColli.CurrentRowIndex >= 0)
            {
                // Clears the highlight from every row, counted over StopCurrent.ColloList, and
                // then marks only the current row, so one row at most looks selected.
                for (int i = 0; i < this.ViewModel.StopCurrent.ColloList.Count(); i++)
                {
                    this.gridColli.UnSelect(i);
                }

                if (this.gridColli.CurrentRowIndex >= 0)
                {
                    this.gridColli.Select(this.gridColli.CurrentRowIndex);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnBack control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // First throws if no stop in the shared list has the current stop's ID; the exception
            // is raised before Close runs.
            DataStoreTransport.StopList.Remove(DataStoreTransport.StopList.First(s => s.ID == this.ViewModel.StopCurrent.ID));

            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the btnScrollUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Row 0 is the top, so there is no move up from it.
            if (this.gridColli.CurrentRowIndex > 0)
            {
                this.gridColli.UnSelect(this.gridColli.CurrentRowIndex);
                this.gridColli.CurrentRowIndex--;
                this.gridColli.Select(this.gridColli.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnScrollDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Upper limit taken from TotalColliObjects; with 5 objects the last index is 4, so
            // moving down stops at row 4.
            if (this.gridColli.CurrentRowIndex < this.ViewModel.StopCurrent.TotalColliObjects - 1)
            {
                this.gridColli.UnSelect(this.gridColli.CurrentRowIndex);
                this.gridColli.CurrentRowIndex++;
                this.gridColli.Select(this.gridColli.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Handles the ScanFinished event of the _ViewModel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // Ignores scans while the form is not activated or the number is empty; a Return on an
            // empty box does nothing.
            if (this.IsActivated && (string.IsNullOrEmpty(this.ViewModel.ColloNumber) == false))
            {
                int result = this.ViewModel.ColloScan(false);
                // Code 2 asks a yes/no question and, on Yes, runs the scan again with true; code 4
                // only shows a message; any other code goes straight to reselecting the grid.
                if (result == 2)
                {
                    var msg = new MessageBoxExtended(Common.Field_ColloSPN, SystemMessage.Message_ColloSPN, MessageBoxButtons.YesNo);
                    DialogResult dg = this.ShowFormModal(msg);
                    if (dg == DialogResult.Yes)
                    {
                        // The result of this second scan is not checked.
                        this.ViewModel.ColloScan(true);
                    }
                }
                else if (result == 4)
                {
                    var msg = new MessageBoxExtended(Common.Field_WrongShipment, SystemMessage.Message_PackageDifferentReceiver, MessageBoxButtons.OK);
                    this.ShowFormModal(msg);
                }

                // Runs after every handled scan so the grid marks whatever ColloCurrent the scan
                // left.
                this.Select();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The delivery form receives the result of StopCurrent.Clone();
            // CheckAutoCloseOnChildWindowClose later reads the stop back from StopList by ID.
            var frm = new FormShipmentDeliveryStart(this.ViewModel.StopCurrent.Clone(), false);
            this.ShowForm(frm);
        }

        /// <summary>
        /// Set events.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (this.ViewModel != null)
            {
                // Subscribed on every activation and removed on every deactivation, so only the
                // window in front reacts to scans; the paired calls keep the handler from being
                // attached twice.
                this.ViewModel.ScanFinished += this.ViewModel_ScanFinished;
            }
        }

        /// <summary>
        /// Unset events.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (this.ViewModel != null)
            {
                this.ViewModel.ScanFinished -= this.ViewModel_ScanFinished;
            }
        }

        /// <summary>
        /// Vor allem anzeigen.
        /// </summary>
        /// <param name="e">Die Daten für das Ereignis.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Preselects only a collo with a positive ID; a null collo or an ID of zero or less
            // leaves the grid as bound.
            if ((this.ViewModel.ColloCurrent != null) && (this.ViewModel.ColloCurrent.ID > 0))
            {
                this.gridColli.SelectedItem = this.ViewModel.ColloCurrent;
                this.gridColli.Refresh();
                this.gridColli.Focus();
            }
        }

        /// <summary>
        /// Prüft, ob das Formular nach dem Schließen eines Child-Windows geschlossen werden soll.
        /// </summary>
        /// <returns>Prüfungsergebnis</returns>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            if ((this.ViewModel != null) && (this.ViewModel.StopCurrent != null))
            {
                // Replaces the stop with the entry of the same ID in the shared list; if a child
                // form removed it, FirstOrDefault yields null and the completed check below fails.
                this.ViewModel.StopCurrent = DataStoreTransport.StopList.FirstOrDefault(stp => stp.ID == this.ViewModel.StopCurrent.ID);
            }
            // Test mode always closes the form, whatever the stop's state.
            if (((this.ViewModel != null) && (this.ViewModel.StopCurrent != null) && this.ViewModel.StopCurrent.IsCompleted)
                || ConfigurationBase.IsTestMode)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormShipmentSPNList));
            this.StatusBar = new StatusBarExtended();
            this.gridColli = new DataGridExtended();
            this.txtValue = new TextBoxExtended();
            this.lblAllValue = new LabelExtended();
            this.btnScrollDown = new ButtonExtended();
            this.btnScrollUp = new ButtonExtended();
            this.lblAll = new LabelExtended();
            this.btnBack = new ButtonExtended();
            this.btnOK = new ButtonExtended();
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
            this.gridColli.PreferredRowHeight = 32;
            this.gridColli.Size = new Size(185, 175);
            this.gridColli.StyleName = "DataGridColloList";
            this.gridColli.TabIndex = 6;
            this.gridColli.CurrentCellChanged += new EventHandler(this.gridColli_CurrentCellChanged);

            // txtValue
            this.txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtValue.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtValue.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtValue.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtValue.IsNumeric = false;
            this.txtValue.Location = new Point(6, 7);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(231, 21);
            this.txtValue.StyleName = "TextBoxDefault";
            this.txtValue.TabIndex = 1066;
            this.txtValue.KeyPress += new KeyPressEventHandler(this.txtColloNumber_KeyPress);

            // lblAllValue
            this.lblAllValue.BackColor = Color.FromArgb(45, 39, 35);
            this.lblAllValue.Font = new Font("Verdana", 13F, FontStyle.Regular);
            this.lblAllValue.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblAllValue.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblAllValue.Location = new Point(201, 117);
            this.lblAllValue.Name = "lblAllValue";
            this.lblAllValue.Rotate = false;
            this.lblAllValue.Size = new Size(31, 23);
            this.lblAllValue.StyleName = "LabelLargeDefault";
            this.lblAllValue.TabIndex = 1075;
            this.lblAllValue.TabStop = false;
            this.lblAllValue.Text = "53";
            this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAllValue.WordWrap = false;

            // btnScrollDown
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.BackgroundImage = (Image)resources.GetObject("btnScrollDown.BackgroundImage");
            this.btnScrollDown.Caption = string.Empty;
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = Color.Gray;
            this.btnScrollDown.DisabledImage = (Image)resources.GetObject("btnScrollDown.DisabledImage");
            this.btnScrollDown.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new Point(197, 169);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = (Image)resources.GetObject("btnScrollDown.PressedImage");
            this.btnScrollDown.Size = new Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 1069;
            this.btnScrollDown.Click += new EventHandler(this.btnScrollDown_Click);

            // btnScrollUp
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.BackgroundImage = (Image)resources.GetObject("btnScrollUp.BackgroundImage");
            this.btnScrollUp.Caption = string.Empty;
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = Color.Gray;
            this.btnScrollUp.DisabledImage = (Image)resources.GetObject("btnScrollUp.DisabledImage");
            this.btnScrollUp.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new Point(197, 34);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = (Image)resources.GetObject("btnScrollUp.PressedImage");
            this.btnScrollUp.Size = new Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 1068;
            this.btnScrollUp.Click += new EventHandler(this.btnScrollUp_Click);

            // lblAll
            this.lblAll.Font = new Font("Verdana", 7F, FontStyle.Regular);
            this.lblAll.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblAll.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblAll.Location = new Point(194, 98);
            this.lblAll.Name = "lblAll";
            this.lblAll.Rotate = false;
            this.lblAll.Size = new Size(43, 15);
            this.lblAll.StyleName = "LabelSmallDefault";
            this.lblAll.TabIndex = 1073;
            this.lblAll.TabStop = false;
            this.lblAll.Text = "Gesamt";
            this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAll.WordWrap = false;

            // btnBack
            this.btnBack.Attention = false;
            this.btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            this.btnBack.Caption = "a";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = Color.Gray;
            this.btnBack.DisabledImage = (Image)resources.GetObject("btnBack.DisabledImage");
            this.btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point(6, 215);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            this.btnBack.Size = new Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1079;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);

            // btnOK
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = (Image)resources.GetObject("btnOK.AttentionImage");
            this.btnOK.BackgroundImage = (Image)resources.GetObject("btnOK.BackgroundImage");
            this.btnOK.Caption = "1";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = Color.Gray;
            this.btnOK.DisabledImage = (Image)resources.GetObject("btnOK.DisabledImage");
            this.btnOK.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new Point(197, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = (Image)resources.GetObject("btnOK.PressedImage");
            this.btnOK.Size = new Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1087;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            // FormShipmentSPNList
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblAllValue);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.lblAll);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.gridColli);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormShipmentSPNList";
            this.Text = "ShipmentColloScan";
            ((ISupportInitialize)this.gridColli).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
