/*
 * Runs a small Windows Forms screen for offline scanning of collo numbers, built on a
 * VMShipmentOfflineScan view model that holds the collo list, the current collo, the typed number
 * and the status text. The constructor builds the controls, binds them to the view model, then
 * builds the grid's columns; the columns step reads the bound DataSource, so it must run after the
 * bindings. A scan starts when Enter is pressed in the text box or when the view model raises
 * ScanFinished. Buttons scroll the grid, delete a collo, mark it damaged or finish the scan. The
 * view model and picture-button handlers are attached on activation and removed on deactivation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Valbevia.Tour.ViewModel;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Common = Core.Resource.Common;

namespace Valbevia.Tour
{
    public class FormShipmentOfflineScan : FormBase
    {
        #region Components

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentOfflineScan));
            this.gridColloList = new DataGridExtended();
            this.StatusBar = new StatusBarExtended();
            this.btnScrollUp = new ButtonExtended();
            this.btnScrollDown = new ButtonExtended();
            this.btnDamaged = new ButtonExtended();
            this.btnLORRILIAFinish = new ButtonExtended();
            this.txtValue = new TextBoxExtended();
            this.btnDelete = new ButtonExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColloList
            // 
            this.gridColloList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridColloList.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridColloList.Location = new System.Drawing.Point(0, 30);
            this.gridColloList.Name = "gridColloList";
            this.gridColloList.PreferredRowHeight = 60;
            this.gridColloList.Size = new System.Drawing.Size(195, 192);
            this.gridColloList.StyleName = "DataGridColloList";
            this.gridColloList.TabIndex = 0;
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 30);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 2;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 183);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 3;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnDamaged
            // 
            this.btnDamaged.Attention = false;
            this.btnDamaged.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.BackgroundImage")));
            this.btnDamaged.Caption = "";
            this.btnDamaged.CaptionMargin = 0;
            this.btnDamaged.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDamaged.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDamaged.LabelWidth = 0;
            this.btnDamaged.Location = new System.Drawing.Point(99, 228);
            this.btnDamaged.Name = "btnDamaged";
            this.btnDamaged.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.PressedImage")));
            this.btnDamaged.Size = new System.Drawing.Size(40, 40);
            this.btnDamaged.StretchImage = true;
            this.btnDamaged.StyleName = "ButtonDefault";
            this.btnDamaged.TabIndex = 5;
            this.btnDamaged.Click += new System.EventHandler(this.btnDamaged_Click);
            // 
            // btnLORRILIAFinish
            // 
            this.btnLORRILIAFinish.Attention = false;
            this.btnLORRILIAFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.BackgroundImage")));
            this.btnLORRILIAFinish.Caption = "";
            this.btnLORRILIAFinish.CaptionMargin = 0;
            this.btnLORRILIAFinish.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLORRILIAFinish.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLORRILIAFinish.LabelWidth = 0;
            this.btnLORRILIAFinish.Location = new System.Drawing.Point(197, 228);
            this.btnLORRILIAFinish.Name = "btnLORRILIAFinish";
            this.btnLORRILIAFinish.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.PressedImage")));
            this.btnLORRILIAFinish.Size = new System.Drawing.Size(40, 40);
            this.btnLORRILIAFinish.StretchImage = true;
            this.btnLORRILIAFinish.StyleName = "ButtonDefault";
            this.btnLORRILIAFinish.TabIndex = 1;
            this.btnLORRILIAFinish.Click += new System.EventHandler(this.btnLORRILIAFinish_Click);
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtValue.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtValue.IsNumeric = false;
            this.txtValue.Location = new System.Drawing.Point(3, 3);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(234, 21);
            this.txtValue.StyleName = "TextBoxDefault";
            this.txtValue.TabIndex = 1067;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // btnDelete
            // 
            this.btnDelete.Attention = false;
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.Caption = "";
            this.btnDelete.CaptionMargin = 0;
            this.btnDelete.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDelete.LabelWidth = 0;
            this.btnDelete.Location = new System.Drawing.Point(147, 228);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.PressedImage")));
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.StretchImage = true;
            this.btnDelete.StyleName = "ButtonDefault";
            this.btnDelete.TabIndex = 1068;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "";
            this.TakePictureButton.CaptionMargin = 0;
            this.TakePictureButton.Location = new System.Drawing.Point(51, 229);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 40);
            this.TakePictureButton.TabIndex = 1086;
            // 
            // FormShipmentOfflineScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.btnLORRILIAFinish);
            this.Controls.Add(this.btnDamaged);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.gridColloList);
            this.Name = "FormShipmentOfflineScan";
            this.Text = "ShipmentList";
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridExtended gridColloList;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnScrollUp;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnDamaged;
        private ButtonExtended btnLORRILIAFinish;
        private TextBoxExtended txtValue;
        private ButtonExtended btnDelete;
        private Core.Gui.Base.TakePictureButton TakePictureButton;

        #endregion

        #region ViewModel

        public VMShipmentOfflineScan ViewModel { get; private set; }

        /// <summary>
        /// IsProcessing stays true while the form is built and is reset in finally even on failure;
        /// exceptions are logged and not rethrown, so the form can still open with only part of its
        /// setup done.
        /// </summary>
        public FormShipmentOfflineScan()
        {
            try
            {
                IsProcessing = true;
                InitializeComponent();

                ViewModel = new VMShipmentOfflineScan();
                DisposeViewModelOnFormDispose = true;

                Text = Caption.BTN_OfflineScan;

                // Must run before ApplyTableLayoutDataFound, which takes the style's MappingName
                // from gridColloList.DataSource; that source is set by the binding made here.
                SetDataBindings();

                ApplyTableLayoutDataFound();

                TakePictureButton.Type = "Collo";

                ViewModel.StatusText = "";
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void SetDataBindings()
        {
            // The form's IsProcessing and IsActivated properties follow the view model's
            // IsProcessing and IsScannerEnabled values.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // data on tablepage found
            gridColloList.DataBindings.Add(new XBinding("DataSource", ViewModel, "ColloList", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // SelectedItem is bound both ways, so moving the grid row changes ColloCurrent and
            // setting ColloCurrent moves the row.
            gridColloList.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ColloCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtValue.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Scales the designer sizes down by DataStoreManager.Multiplicator using integer division.
        /// With a Multiplicator of 2, the row height 60 becomes 30, the status column 50 becomes 25
        /// and the info column 295 becomes 147.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // row height
            gridColloList.PreferredRowHeight /= DataStoreManager.Multiplicator;

            // generate new tablestyle for table
            DataGridTableStyle _TableStyle = new DataGridTableStyle();
            // The grid applies a table style only when its MappingName matches the type name of
            // the bound list, so the name is read from the actual source.
            _TableStyle.MappingName = gridColloList.DataSource.GetType().Name;
            
            // applay columns to tablestyle
            ColloSymbolDataGridColumn _SymbolColumn = new ColloSymbolDataGridColumn();
            _SymbolColumn.MappingName = "ColloRef";
            _SymbolColumn.HeaderText = Common.Field_Status;
            _SymbolColumn.Width = 50 / DataStoreManager.Multiplicator;
            _SymbolColumn.SymbolWidth = 64 / DataStoreManager.Multiplicator;
            _SymbolColumn.SymbolHeight = 32 / DataStoreManager.Multiplicator;
            _SymbolColumn.NullText = "-";
            _TableStyle.GridColumnStyles.Add(_SymbolColumn);

            DataGridTextBoxColumn _DisplayNumberDataGridTextBoxColumn = new DataGridTextBoxColumn();
            _DisplayNumberDataGridTextBoxColumn.MappingName = "DisplayNumber";
            _DisplayNumberDataGridTextBoxColumn.HeaderText = Common.Field_Info;
            _DisplayNumberDataGridTextBoxColumn.Width = 295 / DataStoreManager.Multiplicator;
            _DisplayNumberDataGridTextBoxColumn.NullText = "-";
            _TableStyle.GridColumnStyles.Add(_DisplayNumberDataGridTextBoxColumn);

            //add tablestyle to collo grid
            gridColloList.TableStyles.Clear();
            gridColloList.TableStyles.Add(_TableStyle);
        }

        #endregion

        #region Events

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Moves up only while above the first row. The old row is unselected first so its
            // highlight does not stay behind.
            if (gridColloList.CurrentRowIndex > 0)
            {
                gridColloList.UnSelect(gridColloList.CurrentRowIndex);
                gridColloList.CurrentRowIndex--;
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Count - 1 is the last row index, so the cursor stops there.
            if (gridColloList.CurrentRowIndex < gridColloList.Count - 1)
            {
                gridColloList.UnSelect(gridColloList.CurrentRowIndex);
                gridColloList.CurrentRowIndex++;
            }
        }

        private void btnLORRILIAFinish_Click(object sender, EventArgs e)
        {
            // The form closes only when ColloScanComplete returns true; otherwise a modal message
            // is shown and the form stays open.
            if (ViewModel.ColloScanComplete())
            {
                Close(); 
            }
            else
            {
                MessageBoxExtended _Message = new MessageBoxExtended(Common.Field_Info, SystemMessage.Message_DataTransmissionFailed, MessageBoxButtons.OK);
                ShowFormModal(_Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ViewModel.ColloDelete();
        }

        private void btnDamaged_Click(object sender, EventArgs e)
        {
            ViewModel.ColloSetStatusDMG();
        }

        void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // An empty collo number skips the scan and the selection refresh.
            if (ViewModel.ColloNumber != "")
            {
                // When Scan(false) returns true, the user is asked to confirm. Yes runs
                // Scan(true); No clears ColloNumber, which also clears the bound text box.
                if (ViewModel.Scan(false))
                {
                    MessageBoxExtended _Message = new MessageBoxExtended(Common.Field_MessageBoxQuestion, SystemMessage.Confirmation_AcceptInvalidColloNumber, MessageBoxButtons.YesNo, false);
                    _Message.ShowDialog();
                    if (_Message.DialogResult == DialogResult.Yes)
                    {
                        ViewModel.Scan(true);
                    }
                    else
                    {
                        ViewModel.ColloNumber = "";
                    }
                }
                Selection();
            }
        }

        /// <summary>
        /// Clears the highlight from every row, then highlights only the current row, so at most
        /// one row is shown as selected; a negative CurrentRowIndex leaves none highlighted.
        /// </summary>
        private void Selection()
        {
            for (int i = 0; i < gridColloList.Count; i++)
            {
                gridColloList.UnSelect(i);
            }
            if (gridColloList.CurrentRowIndex >= 0)
            {
                gridColloList.Select(gridColloList.CurrentRowIndex);
            }
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') in the text box takes the same path as the view model's ScanFinished
            // event, using the ColloNumber value that the text box binding updates.
            if (e.KeyChar == '\r')
            {
                ViewModel_ScanFinished(sender, e);
            }
        }

        void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            // The file name is stored on the view model before SetPicture is called.
            ViewModel.PictureFileName = e.FileName;
            ViewModel.SetPicture();
        }

        void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // Whatever IsPictureButtonEnabled returns becomes e.Cancel, so a true result cancels
            // taking the picture.
            e.Cancel = ViewModel.IsPictureButtonEnabled();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (ViewModel != null)
            {
                // Handlers are added on each activation and removed in OnDeactivate, so they are
                // attached at most once at a time and the form only reacts to scans while it is
                // active.
                ViewModel.ScanFinished += new EventHandler(ViewModel_ScanFinished);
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

            if (ViewModel != null)
            {
                // Removing a new delegate works because delegates compare equal when they share
                // the same target and method.
                ViewModel.ScanFinished -= new EventHandler(ViewModel_ScanFinished);
            }
            if (TakePictureButton != null)
            {
                TakePictureButton.PictureTakenCompleted -= new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakenCompleted);
                TakePictureButton.PictureTakeStarted -= new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakeStarted);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The grid bindings are cleared before the base closing logic and before the view
            // model is disposed.
            gridColloList.DataBindings.Clear();
            base.OnClosing(e);

            if (ViewModel != null)
            {
                ViewModel.Dispose();
            }
        }
        #endregion
    }
}
