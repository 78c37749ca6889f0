/*
 * Shows a dialog where the user picks a sub-status entry from a grid, optionally writes a comment,
 * and then confirms or goes back, with all state held in a shared
 * VMShipmentLORRILIAOfflineProcess. The constructor builds the controls, stores the view model,
 * binds controls to it, lays out the grid from the sub-status text, and clears any selection the
 * grid made by itself. The scroll buttons and grid clicks move the grid's current row and push the
 * chosen entry into MISSubStatusListSelectedItem. The comment button opens a modal input form
 * whose result is copied into the comment box through ChangeText. OK calls ShipmentSetStatusMIS
 * only while MISDoneVisible is true, and Back clears the grid bindings before closing with Cancel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Core.Base;
using Core.ClientData.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;


namespace Core.Gui.Transportation
{
    /// <summary>
    /// Dialog form built on FormBase. It reads and writes the caller's view model through the
    /// ViewModel property and data bindings.
    /// </summary>
    public class FormShipmentLORRILIAOfflineMissing : FormBase
    {
        #region Controls declarations

        private System.ComponentModel.IContainer components;
        private Core.Controls.LabelExtended lblComment;
        /// <summary>
        /// Lists MISSubStatusList. Its SelectedItem is bound both ways to the view model's
        /// MISSubStatusListSelectedItem.
        /// </summary>
        private Core.Controls.DataGridExtended gridShipmentMissingReasons;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.ButtonExtended btnScrollDown;
        /// <summary>
        /// Its Text is bound to the view model's Description, and its FieldValidator is bound to
        /// TextValidator.
        /// </summary>
        private Core.Controls.TextBoxExtended txtComment;
        /// <summary>
        /// Its text comes from the Name of the selected sub-status through a binding, so the
        /// designer text is replaced once bindings are set.
        /// </summary>
        private Core.Controls.LabelExtended lblReasonValue;
        private Core.Controls.ButtonExtended btnCancel;
        /// <summary>
        /// Its visibility and enabled state come from view model bindings, not from the designer
        /// values.
        /// </summary>
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnComment;

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Initialization/Layout

        /// <summary>
        /// Erforderliche Methode für Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentLORRILIAOfflineMissing));
            this.lblComment = new Core.Controls.LabelExtended();
            this.gridShipmentMissingReasons = new Core.Controls.DataGridExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.txtComment = new Core.Controls.TextBoxExtended();
            this.lblReasonValue = new Core.Controls.LabelExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnComment = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridShipmentMissingReasons)).BeginInit();
            this.SuspendLayout();

            // 
            // lblComment
            // 
            this.lblComment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblComment.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblComment.Location = new System.Drawing.Point(3, 140);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(44, 21);
            this.lblComment.StyleName = "LabelDefault";
            this.lblComment.TabIndex = 1064;
            this.lblComment.TabStop = false;
            this.lblComment.Text = "Info:";
            this.lblComment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblComment.WordWrap = false;
            // 
            // gridShipmentMissingReasons
            // 
            this.gridShipmentMissingReasons.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridShipmentMissingReasons.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridShipmentMissingReasons.Location = new System.Drawing.Point(0, 30);
            this.gridShipmentMissingReasons.Name = "gridShipmentMissingReasons";
            this.gridShipmentMissingReasons.PreferredRowHeight = 60;
            this.gridShipmentMissingReasons.SelectedItem = null;
            this.gridShipmentMissingReasons.Size = new System.Drawing.Size(195, 104);
            this.gridShipmentMissingReasons.StyleName = "DataGridHeaderInvisible60";
            this.gridShipmentMissingReasons.TabIndex = 0;
            this.gridShipmentMissingReasons.KeyPress += new KeyPressEventHandler(gridShipmentMissingReasons_KeyPress);
            this.gridShipmentMissingReasons.Click += new EventHandler(this.gridShipmentMissingReasons_Click);
            // 
            // btnScrollUp
            // 
            ((ButtonExtended)(this.btnScrollUp)).Attention = false;
            ((ButtonExtended)(this.btnScrollUp)).AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.AttentionImage")));
            ((ButtonExtended)(this.btnScrollUp)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            ((ButtonExtended)(this.btnScrollUp)).Caption = "";
            ((ButtonExtended)(this.btnScrollUp)).CaptionMargin = 0;
            ((ButtonExtended)(this.btnScrollUp)).DisabledForeColor = System.Drawing.Color.Gray;
            ((ButtonExtended)(this.btnScrollUp)).DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.DisabledImage")));
            ((ButtonExtended)(this.btnScrollUp)).Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            ((ButtonExtended)(this.btnScrollUp)).LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 30);
            this.btnScrollUp.Name = "btnScrollUp";
            ((ButtonExtended)(this.btnScrollUp)).PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            ((ButtonExtended)(this.btnScrollUp)).StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 2;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // btnScrollDown
            // 
            ((ButtonExtended)(this.btnScrollDown)).Attention = false;
            ((ButtonExtended)(this.btnScrollDown)).AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.AttentionImage")));
            ((ButtonExtended)(this.btnScrollDown)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            ((ButtonExtended)(this.btnScrollDown)).Caption = "";
            ((ButtonExtended)(this.btnScrollDown)).CaptionMargin = 0;
            ((ButtonExtended)(this.btnScrollDown)).DisabledForeColor = System.Drawing.Color.Gray;
            ((ButtonExtended)(this.btnScrollDown)).DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.DisabledImage")));
            ((ButtonExtended)(this.btnScrollDown)).Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            ((ButtonExtended)(this.btnScrollDown)).LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 94);
            this.btnScrollDown.Name = "btnScrollDown";
            ((ButtonExtended)(this.btnScrollDown)).PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            ((ButtonExtended)(this.btnScrollDown)).StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 3;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            //
            // txtComment
            //
            this.txtComment.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtComment.FieldValidator = null;
            this.txtComment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtComment.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtComment.IsNumeric = false;
            this.txtComment.Location = new System.Drawing.Point(3, 167);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(231, 64);
            this.txtComment.StyleName = "TextBoxDefault";
            this.txtComment.TabIndex = 1075;
            // 
            // lblReasonValue
            //
            this.lblReasonValue.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblReasonValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblReasonValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblReasonValue.Location = new System.Drawing.Point(4, 4);
            this.lblReasonValue.Name = "lblReasonValue";
            this.lblReasonValue.Size = new System.Drawing.Size(230, 25);
            this.lblReasonValue.StyleName = "LabelDefault";
            this.lblReasonValue.TabIndex = 1079;
            this.lblReasonValue.TabStop = false;
            this.lblReasonValue.Text = "Info:";
            this.lblReasonValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblReasonValue.WordWrap = false;
            // 
            // btnCancel
            //
            ((ButtonExtended)(this.btnCancel)).Attention = false;
            ((ButtonExtended)(this.btnCancel)).AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.AttentionImage")));
            ((ButtonExtended)(this.btnCancel)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            ((ButtonExtended)(this.btnCancel)).Caption = "a";
            ((ButtonExtended)(this.btnCancel)).CaptionMargin = 5;
            ((ButtonExtended)(this.btnCancel)).DisabledForeColor = System.Drawing.Color.Gray;
            ((ButtonExtended)(this.btnCancel)).DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.DisabledImage")));
            ((ButtonExtended)(this.btnCancel)).Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            ((ButtonExtended)(this.btnCancel)).LabelWidth = 0;
            this.btnCancel.Location = new System.Drawing.Point(4, 236);
            this.btnCancel.Name = "btnCancel";
            ((ButtonExtended)(this.btnCancel)).PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(40, 55);
            ((ButtonExtended)(this.btnCancel)).StretchImage = true;
            this.btnCancel.StyleName = "ButtonDefault";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnOK
            // 
            ((ButtonExtended)(this.btnOK)).Attention = false;
            ((ButtonExtended)(this.btnOK)).AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            ((ButtonExtended)(this.btnOK)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            ((ButtonExtended)(this.btnOK)).Caption = "a";
            ((ButtonExtended)(this.btnOK)).CaptionMargin = 5;
            ((ButtonExtended)(this.btnOK)).DisabledForeColor = System.Drawing.Color.Gray;
            ((ButtonExtended)(this.btnOK)).DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            ((ButtonExtended)(this.btnOK)).Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            ((ButtonExtended)(this.btnOK)).LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(194, 236);
            this.btnOK.Name = "btnOK";
            ((ButtonExtended)(this.btnOK)).PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            ((ButtonExtended)(this.btnOK)).StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnComment
            // 
            ((ButtonExtended)(this.btnComment)).Attention = false;
            ((ButtonExtended)(this.btnComment)).AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnComment.AttentionImage")));
            ((ButtonExtended)(this.btnComment)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnComment.BackgroundImage")));
            ((ButtonExtended)(this.btnComment)).Caption = "55";
            ((ButtonExtended)(this.btnComment)).CaptionMargin = 5;
            ((ButtonExtended)(this.btnComment)).DisabledForeColor = System.Drawing.Color.Gray;
            ((ButtonExtended)(this.btnComment)).DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnComment.DisabledImage")));
            ((ButtonExtended)(this.btnComment)).Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            ((ButtonExtended)(this.btnComment)).LabelWidth = 0;
            this.btnComment.Location = new System.Drawing.Point(95, 236);
            this.btnComment.Name = "btnComment";
            ((ButtonExtended)(this.btnComment)).PressedImage = ((System.Drawing.Image)(resources.GetObject("btnComment.PressedImage")));
            this.btnComment.Size = new System.Drawing.Size(40, 55);
            ((ButtonExtended)(this.btnComment)).StretchImage = true;
            this.btnComment.StyleName = "ButtonDefault";
            this.btnComment.TabIndex = 5;
            this.btnComment.Click += new System.EventHandler(btnComment_Click);
            // 
            // FormShipmentLORRILIAOfflineMissing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnComment);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblReasonValue);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridShipmentMissingReasons);
            this.Controls.Add(this.lblComment);
            this.Name = "FormShipmentLORRILIAOfflineMissing";
            this.Text = "Zustell-Hindernis";
            ((System.ComponentModel.ISupportInitialize)(this.gridShipmentMissingReasons)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// If the view model is null, the exception thrown along the way is caught by the catch
        /// block below, which logs it and shows it.
        /// </summary>
        public FormShipmentLORRILIAOfflineMissing(VMShipmentLORRILIAOfflineProcess viewmodel)
        {
            try
            {
                // Marks the form busy while it is being built. The finally block clears the flag
                // even if construction throws.
                IsProcessing = true;

                // The caller owns the view model and keeps it after this form is disposed.
                DisposeViewModelOnFormDispose = false;

                InitializeComponent();

                // The view model must be assigned before SetDataBindings, because every binding
                // reads from it.
                ViewModel = viewmodel;
                SetDataBindings();
                // Replaces the designer title with the resource caption.
                Text = Caption.FRM_ShipmentLORRILIAMissing;
                // This needs the grid's DataSource binding, so it must come after SetDataBindings.
                ApplyTableLayoutDataFound();
                ViewModel.StatusText = "";
                // Reads ViewModel.MISSubStatusList, so it must run after the view model is
                // assigned and the grid is bound.
                this.UnSelectAll();
                // Comments must be between 1 and 255 characters long, and txtComment picks up this
                // validator through its binding.
                ViewModel.TextValidator = new StringValidator(false, 1, 255);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown to the user rather than rethrown, so the form can
                // still open partly set up.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Set once in the constructor. It is public so other code can read the shared state after
        /// the dialog closes.
        /// </summary>
        public VMShipmentLORRILIAOfflineProcess ViewModel { get; private set; }

        #endregion
        #region Set Bindings
        /// <summary>
        /// Each binding names a control property, the view model, and a view model property path.
        /// Most write back on property change.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated follows the view model's IsScannerEnabled.
            DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.gridShipmentMissingReasons.DataBindings.Add(new Core.Base.XBinding("DataSource", this.ViewModel, "MISSubStatusList", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gridShipmentMissingReasons.DataBindings.Add(new Core.Base.XBinding("SelectedItem", this.ViewModel, "MISSubStatusListSelectedItem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnOK.DataBindings.Add(new Core.Base.XBinding("Visible", this.ViewModel, "MISDoneVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // OK is only enabled when the chosen reason does not require a description.
            this.btnOK.DataBindings.Add(new Core.Base.XBinding("Enabled", this.ViewModel, "IsDescriptionNotRequired", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            // Nested property path: the label updates when the selected sub-status changes.
            this.lblReasonValue.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "MISSubStatusListSelectedItem.Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComment.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // Uses the short XBinding overload with no formatting or update-mode arguments.
            this.txtComment.DataBindings.Add(new Core.Base.XBinding("FieldValidator", ViewModel, "TextValidator"));
        }
        #endregion


        /// <summary>
        /// Replaces the designer captions with strings from the Caption and Common resources. The
        /// Info label gets a colon appended.
        /// </summary>
        public override void ApplyResources()
        {
            this.btnOK.Caption = Caption.BTN_OK;
            this.btnCancel.Caption = Caption.BTN_Back;
            this.btnComment.Caption = Caption.BTN_Comment;
            this.lblComment.Text = Core.Resource.Common.Field_Info + ":";
        }

        #region NavigationRule

        /// <summary>
        /// Sets row height and column layout for the reason grid. For clients other than Telderen,
        /// the row height is first derived from how many lines the sub-status text wraps into. For
        /// every client, the height is then divided by Multiplicator.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            if (ConfigurationBase.ClientID != ClientIDs.Telderen)
            {
                Graphics graphics = this.CreateGraphics();
                // Works out how many characters of the grid font fit across the screen, using the
                // width of "0" as the unit. For example, a 240-pixel screen with an 8-pixel "0"
                // gives a text length of 30.
                var subStatusTextLength = (int)(Screen.PrimaryScreen.Bounds.Width / graphics.MeasureString("0", this.gridShipmentMissingReasons.Font).Width);
                // The character count goes to the view model before GetSubStatusText is called.
                // The text returned is then split on newline characters below.
                ViewModel.SetGridTextLength(subStatusTextLength);

                string[] substatusTextRows = ViewModel.GetSubStatusText().Split(new[] { '\n' });
                // Split always returns at least one element, so rowCount is at least 1 and text
                // without newlines still gets a 28-pixel row.
                int rowCount = substatusTextRows.Count();

                // Each wrapped line of the sub-status text gets 28 pixels, so text that splits
                // into 3 lines gives a row height of 84.
                this.gridShipmentMissingReasons.PreferredRowHeight = 28 * rowCount;
            }

            // Applies to every client, including the one that skips the block above. With the
            // designer value of 60 and a Multiplicator of 2, the row height becomes 30.
            this.gridShipmentMissingReasons.PreferredRowHeight = gridShipmentMissingReasons.PreferredRowHeight / DataStoreManager.Multiplicator;

            var gridStyleText = new DataGridTableStyle();
            // The table style only matches when MappingName equals the type name of the bound
            // list. DataSource must therefore already be bound, so this method has to run after
            // SetDataBindings.
            gridStyleText.MappingName = this.gridShipmentMissingReasons.DataSource.GetType().Name;

            var txtStyleText = new DataGridTextBoxColumn();
            // Telderen shows the plain Name property. All other clients show FormattedName.
            txtStyleText.MappingName = ConfigurationBase.ClientID != ClientIDs.Telderen ? "FormattedName" : "Name";
            txtStyleText.HeaderText = Common.Field_Shipmentdetails;
            // The column width is scaled by the same Multiplicator as the row height. For example,
            // 360 / 2 gives 180.
            txtStyleText.Width = 360 / DataStoreManager.Multiplicator;
            // Cells whose value is null show "-".
            txtStyleText.NullText = "-";
            gridStyleText.GridColumnStyles.Add(txtStyleText);

            // Removes earlier styles so only this single-column style applies to the grid.
            this.gridShipmentMissingReasons.TableStyles.Clear();
            this.gridShipmentMissingReasons.TableStyles.Add(gridStyleText);

            this.gridShipmentMissingReasons.Refresh();
        }

        #endregion

        /// <summary>
        /// Calls UnSelect on each index from 0 up to the list count. An empty list skips the loop
        /// and only refreshes and focuses the grid.
        /// </summary>
        public void UnSelectAll()
        {
            // Clears any selection the grid made by itself, so no reason appears chosen when the
            // form opens.
            for (int i = 0; i < ViewModel.MISSubStatusList.Count(); i++)
            {
                this.gridShipmentMissingReasons.UnSelect(i);
            }
            this.gridShipmentMissingReasons.Refresh();
            this.gridShipmentMissingReasons.Focus();
        }

        #region Event Handling

        /// <summary>
        /// Moves the highlight up one row. For example, row 2 becomes row 1. At row 0 nothing
        /// happens.
        /// </summary>
        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            if (this.gridShipmentMissingReasons.CurrentRowIndex > 0)
            {
                this.gridShipmentMissingReasons.UnSelect(this.gridShipmentMissingReasons.CurrentRowIndex);
                this.gridShipmentMissingReasons.CurrentRowIndex = this.gridShipmentMissingReasons.CurrentRowIndex - 1;
                // Refreshes the view model between moving the current row and selecting it, so the
                // bound state is updated before the new row is highlighted.
                ViewModel.Refresh();
                this.gridShipmentMissingReasons.Select(this.gridShipmentMissingReasons.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Moves the highlight down one row, unless the current row is already the last index of
        /// the cached list.
        /// </summary>
        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // The upper bound comes from the cached sub-status list, not from MISSubStatusList,
            // which is bound to the grid.
            if (this.gridShipmentMissingReasons.CurrentRowIndex < (Core.ViewModel.DataCacheManager.Current.ShipmentMisSubStatusList.Count() - 1))
            {
                this.gridShipmentMissingReasons.UnSelect(this.gridShipmentMissingReasons.CurrentRowIndex);
                if (ViewModel.MISSubStatusListSelectedItem.ID == 0)
                {
                    // When the selected reason has ID 0, these two steps leave the row index where
                    // it started, so this press does not move down a row.
                    this.gridShipmentMissingReasons.CurrentRowIndex = this.gridShipmentMissingReasons.CurrentRowIndex + 1;
                    this.gridShipmentMissingReasons.CurrentRowIndex = this.gridShipmentMissingReasons.CurrentRowIndex - 1;
                }
                else
                {
                    this.gridShipmentMissingReasons.CurrentRowIndex = this.gridShipmentMissingReasons.CurrentRowIndex + 1;
                }
                // Refreshes the view model before the row at the resulting index is selected.
                ViewModel.Refresh();
                this.gridShipmentMissingReasons.Select(this.gridShipmentMissingReasons.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Closes the dialog with DialogResult.Cancel and does not call ShipmentSetStatusMIS.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Removes the grid bindings before closing, so tearing down the grid does not write
            // SelectedItem back into the shared view model.
            this.gridShipmentMissingReasons.DataBindings.Clear();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// When done is allowed, the status is set through the view model before the dialog result
        /// becomes OK and the form closes. Otherwise the form stays open and shows a message.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            // Confirming is only allowed while the done button is meant to be visible. Otherwise
            // the user is asked for a valid reason.
            if (ViewModel.MISDoneVisible)
            {
                ViewModel.ShipmentSetStatusMIS();
                DialogResult = DialogResult.OK;
                this.CloseOnChildWindowClose();
            }
            else
            {
                // Shows the message through the bound StatusText instead of a message box.
                this.ViewModel.StatusText = Core.Resource.SystemMessage.Message_InsertValidReason;
            }
        }

        /// <summary>
        /// Opens a modal input form seeded with the Info label text and the current comment. The
        /// input form's Finished event reports the edited text back through ChangeText.
        /// </summary>
        private void btnComment_Click(object sender, EventArgs e)
        {
            ExtendedInputForm input;

            // The input form is only told whether a description is required once a reason has been
            // selected. Otherwise it assumes none is required.
            if (this.ViewModel.SelectedItem != null && this.ViewModel.MISSubStatusListSelectedItem != null)
                input = new ExtendedInputForm(this.lblComment.Text, this.txtComment.Text, true, this.ViewModel.MISSubStatusListSelectedItem.DescriptionRequirement);
            else
                input = new ExtendedInputForm(this.lblComment.Text, this.txtComment.Text, true, false);
            input.Finished += this.ChangeText;
            this.ShowFormModal(input);
            // Unsubscribes after the modal form returns, so a reused input form cannot update this
            // comment again.
            input.Finished -= this.ChangeText;
        }

        /// <summary>
        /// Handler for the input form's Finished event. It overwrites the whole comment box with
        /// the returned text.
        /// </summary>
        public void ChangeText(object sender, StringEventArgs e)
        {
            this.txtComment.Text = e.Text;
        }

        /// <summary>
        /// Copies a clicked row with ID above 0 into the view model, then moves the grid highlight
        /// to whatever the view model now holds. For example, if ID 5 was chosen at row 3 and the
        /// user clicks an ID 0 row, the first block is skipped and the second block selects row 3
        /// again.
        /// </summary>
        private void gridShipmentMissingReasons_Click(object sender, EventArgs e)
        {
            DataGridExtended mySender = (DataGridExtended)sender;
            // Only reasons with an ID above 0 become the view model's selection. A click on an ID
            // 0 row leaves the previous selection in place.
            if ((((SubStatus)mySender.SelectedItem).ID) > 0)
            {
                this.ViewModel.MISSubStatusListSelectedItem = (SubStatus)gridShipmentMissingReasons.SelectedItem;
                this.ViewModel.Refresh();
            }

            // Runs for any click, not only for rows with ID above 0, so an ID 0 click ends with
            // the earlier valid reason highlighted again.
            if (this.ViewModel.SelectedItem != null && ((this.ViewModel.MISSubStatusListSelectedItem.ID) > 0))
            {
                this.gridShipmentMissingReasons.SelectedItem = ViewModel.MISSubStatusListSelectedItem;

                // Finds the grid row whose ID matches the selected reason, so the highlight
                // follows the view model's selection.
                for (int i = 0; i < ViewModel.MISSubStatusList.Count(); i++)
                {
                    // Compares by ID rather than by reference, so an equal entry from the list is
                    // still found.
                    if (((SubStatus)gridShipmentMissingReasons.SelectedItem).ID == ViewModel.MISSubStatusList.ElementAt(i).ID)
                    {
                        this.gridShipmentMissingReasons.Select(i);
                        break;
                    }
                }
                this.gridShipmentMissingReasons.Refresh();
                this.gridShipmentMissingReasons.Focus();
            }
        }

        /// <summary>
        /// Only Enter (carriage return) is handled. Every other key goes to the grid's default
        /// behaviour.
        /// </summary>
        private void gridShipmentMissingReasons_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the grid moves focus to OK instead of confirming straight away.
            if (e.KeyChar == '\r')
                this.btnOK.Focus();
        }
        #endregion
    }
}
