/*
 * Shows a shipment's order positions in a grid, lets the user move the selection and change a
 * grade for the selected position, and finishes the judging through the view model. The
 * constructor builds the view model from the shipment, subscribes to its completion event, binds
 * the controls, and only then styles the grid, because the table style reads the type of the bound
 * data source. Pressing OK does not close the form directly; it closes only when the view model
 * raises its completion event. The grade buttons pass a step of -1 or +1 to the view model and
 * then redraw the grid.
 */
#region Usings

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls.Styling;
using Core.ViewModel;
using Core.ViewModel.DataService;

#endregion

namespace Core.Gui.Base
{

    /// <summary> Klasse für Leistungsbeurteilung. </summary>
    public class FormEfficiencyJudging : FormBase
    {
        #region Properties

        /// <summary>
        /// Assigned once in the constructor and never replaced, so every binding and handler works
        /// against the same view model instance.
        /// </summary>
        public VMEfficiencyJudging ViewModel
        {
            get;
            private set;
        }

        #endregion

        #region Constructor

        public FormEfficiencyJudging(Shipment shipment)
        {
            try
            {
                // Reset in the finally block even when construction throws; exceptions are only
                // logged, so the form can still open partly initialized.
                IsProcessing = true;

                InitializeComponent();

                ViewModel = new VMEfficiencyJudging(shipment);
                // This subscription is the only route by which the OK button leads to the form
                // closing.
                ViewModel.EfficiencyJudingDoneCompleted += ViewModelEfficiencyJudingDoneCompleted;

                SetDataBindings();

                // Must follow SetDataBindings, because the table style's mapping name is taken
                // from the grid's DataSource, which the binding supplies.
                ApplyTableLayoutDataFound();

                // With an empty list no row is selected and ViewModel.SelectedItem keeps its
                // previous value.
                if(ViewModel.ShipmentCurrent.ShipmentOrderPosList.Any())
                {
                    gridShipmentOrderPositions.Select(0);
                    // Copies the first row into the view model directly rather than relying on the
                    // SelectedItem binding.
                    ViewModel.SelectedItem = gridShipmentOrderPositions.SelectedItem as ShipmentOrderPos;
                    gridShipmentOrderPositions.Focus();
                }
            }
            catch(Exception e)
            {
                LogManagerBase.WriteToLog(e);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        #region Methods

        /// <summary>Datenbindung der Felder</summary>
        private void SetDataBindings()
        {
            // The form's IsProcessing follows the view model's IsProcessing, and IsActivated
            // follows IsScannerEnabled.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            lblShipmentNumberValue.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentCurrent.Number", true, DataSourceUpdateMode.OnPropertyChanged));
            lblArticleNameValue.DataBindings.Add(new XBinding("Text", ViewModel, "CurrentArticleName", true, DataSourceUpdateMode.OnPropertyChanged));

            // Mode Never means the grid only reads the list and never writes it back, while the
            // SelectedItem binding below updates the view model as soon as the grid's selection
            // changes.
            gridShipmentOrderPositions.DataBindings.Add(new XBinding("DataSource", ViewModel, "ShipmentCurrent.ShipmentOrderPosList", true, DataSourceUpdateMode.Never));
            gridShipmentOrderPositions.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>Systemweite Resourcen (Texte, Bilder, Icons, ...) verarbeiten</summary>
        public override void ApplyResources()
        {
            Text = Resource.Caption.FRM_EfficiencyJuding;

            lblShipmentNumber.Text = Resource.Common.Field_ShipmentNumberShort;
        }

        /// <summary>Tabellendarstellung für Datengrid anwenden.</summary>
        private void ApplyTableLayoutDataFound()
        {
            DataGridTableStyle gridStyle = new DataGridTableStyle();
            // The style applies only when the mapping name equals the runtime type name of the
            // bound list.
            gridStyle.MappingName = gridShipmentOrderPositions.DataSource.GetType().Name;

            // MapName muss mit PropertyName bei POCO exakt übereinstimmen
            DataGridTextBoxColumn gridColumnArticleName = new DataGridTextBoxColumn();
            gridColumnArticleName.MappingName = "OrderPosArticleNameFormatted";
            gridColumnArticleName.HeaderText = Resource.Common.Field_Name;
            // The four columns add up to 375 pixels (225 + 50 + 50 + 50), which is wider than the
            // 192-pixel grid.
            gridColumnArticleName.Width = 225;
            // A null cell value is displayed as "-".
            gridColumnArticleName.NullText = "-";
            gridStyle.GridColumnStyles.Add(gridColumnArticleName);

            // MapName muss mit PropertyName bei POCO exakt übereinstimmen
            gridColumnArticleName = new DataGridTextBoxColumn();
            gridColumnArticleName.MappingName = "OrderPosQuantityOrdered";
            gridColumnArticleName.HeaderText = Resource.Common.Field_MPkt;
            gridColumnArticleName.Width = 50;
            gridColumnArticleName.NullText = "-";
            gridStyle.GridColumnStyles.Add(gridColumnArticleName);

            // MapName muss mit PropertyName bei POCO exakt übereinstimmen
            gridColumnArticleName = new DataGridTextBoxColumn();
            gridColumnArticleName.MappingName = "OrderPosQuantityPacked";
            gridColumnArticleName.HeaderText = Resource.Common.Field_SPkt;
            gridColumnArticleName.Width = 50;
            gridColumnArticleName.NullText = "-";
            gridStyle.GridColumnStyles.Add(gridColumnArticleName);

            // MapName muss mit PropertyName bei POCO exakt übereinstimmen
            gridColumnArticleName = new DataGridTextBoxColumn();
            gridColumnArticleName.MappingName = "OrderPosQuantityDelivered";
            gridColumnArticleName.HeaderText = Resource.Common.Field_EPkt;
            gridColumnArticleName.Width = 50;
            gridColumnArticleName.NullText = "-";
            gridStyle.GridColumnStyles.Add(gridColumnArticleName);

            // Define DataGridTableStyle for DataGrid
            gridShipmentOrderPositions.TableStyles.Clear();
            gridShipmentOrderPositions.TableStyles.Add(gridStyle);
        }

        /// <summary>Auswahl um eine Zeile verschieben.</summary>
        private void BtnScrollUpClick(object sender, EventArgs e)
        {
            // Stops at row 0; the old row is unselected before the index changes, so only one row
            // stays highlighted.
            if(gridShipmentOrderPositions.CurrentRowIndex > 0)
            {
                gridShipmentOrderPositions.UnSelect(gridShipmentOrderPositions.CurrentRowIndex);
                gridShipmentOrderPositions.CurrentRowIndex--;
                gridShipmentOrderPositions.Select(gridShipmentOrderPositions.CurrentRowIndex);
            }
        }

        /// <summary>Auswahl um eine Zeile verschieben.</summary>
        private void BtnScrollDownClick(object sender, EventArgs e)
        {
            // The last valid index is Count() - 1; with three positions the selection can move
            // down to index 2 and no further.
            if(gridShipmentOrderPositions.CurrentRowIndex < (ViewModel.ShipmentCurrent.ShipmentOrderPosList.Count() - 1))
            {
                gridShipmentOrderPositions.UnSelect(gridShipmentOrderPositions.CurrentRowIndex);
                gridShipmentOrderPositions.CurrentRowIndex++;
                gridShipmentOrderPositions.Select(gridShipmentOrderPositions.CurrentRowIndex);
            }
        }

        /// <summary>Refreshbutton wurde gedrückt.</summary>
        private void BtnRefreshClick(object sender, EventArgs e)
        {
            ViewModel.Refresh();
        }

        /// <summary>Zurückbutton wurde gedrückt.</summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>OK-Button wurde gedrückt.</summary>
        private void BtnOKClick(object sender, EventArgs e)
        {
            // The form stays open here; it closes in ViewModelEfficiencyJudingDoneCompleted once
            // the view model reports completion.
            ViewModel.EfficiencyJudgingDone();
        }

        /// <summary>Viewmodel hat OK-Meldung zurückgegeben.</summary>
        private void ViewModelEfficiencyJudingDoneCompleted(object sender, EventArgs e)
        {
            // Runs when the view model raises EfficiencyJudingDoneCompleted after
            // EfficiencyJudgingDone.
            Close();
        }

        /// <summary>Benotung kleiner</summary>
        private void BtnDecreaseClick(object sender, EventArgs e)
        {
            // The grade step is -1; the grid is redrawn afterwards so the changed value appears.
            ViewModel.ChangeGrade(-1);
            gridShipmentOrderPositions.Refresh();
        }

        /// <summary>Benotung größer</summary>
        private void BtnIncreaseClick(object sender, EventArgs e)
        {
            // The grade step is +1, followed by the same redraw as the decrease button.
            ViewModel.ChangeGrade(1);
            gridShipmentOrderPositions.Refresh();
        }

        #endregion

        #region Dispose

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps Dispose from
            // failing.
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FormEfficiencyJudging));
            btnScrollDown = new Core.Controls.ButtonExtended();
            btnScrollUp = new Core.Controls.ButtonExtended();
            gridShipmentOrderPositions = new Core.Controls.DataGridExtended();
            btnRefresh = new Core.Controls.ButtonExtended();
            lblShipmentNumber = new Core.Controls.LabelExtended();
            btnBack = new Core.Controls.ButtonExtended();
            lblShipmentNumberValue = new Core.Controls.LabelExtended();
            btnOK = new Core.Controls.ButtonExtended();
            btnIncrease = new Core.Controls.ButtonExtended();
            btnDecrease = new Core.Controls.ButtonExtended();
            lblArticleNameValue = new Core.Controls.LabelExtended();
            ((System.ComponentModel.ISupportInitialize) (gridShipmentOrderPositions)).BeginInit();
            SuspendLayout();
            // 
            // btnScrollDown
            // 
            btnScrollDown.BackgroundImage = ((Image) (resources.GetObject("btnScrollDown.BackgroundImage")));
            btnScrollDown.DisabledForeColor = Color.Gray;
            btnScrollDown.DisabledImage = null;
            btnScrollDown.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnScrollDown.Location = new Point(197, 156);
            btnScrollDown.Name = "btnScrollDown";
            btnScrollDown.PressedImage = ((Image) (resources.GetObject("btnScrollDown.PressedImage")));
            btnScrollDown.Size = new Size(40, 40);
            btnScrollDown.StretchImage = true;
            btnScrollDown.StyleName = "ButtonDefault";
            btnScrollDown.TabIndex = 3;
            btnScrollDown.Click += BtnScrollDownClick;
            // 
            // btnScrollUp
            // 
            btnScrollUp.BackgroundImage = ((Image) (resources.GetObject("btnScrollUp.BackgroundImage")));
            btnScrollUp.DisabledForeColor = Color.Gray;
            btnScrollUp.DisabledImage = null;
            btnScrollUp.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnScrollUp.Location = new Point(197, 79);
            btnScrollUp.Name = "btnScrollUp";
            btnScrollUp.PressedImage = ((Image) (resources.GetObject("btnScrollUp.PressedImage")));
            btnScrollUp.Size = new Size(40, 40);
            btnScrollUp.StretchImage = true;
            btnScrollUp.StyleName = "ButtonDefault";
            btnScrollUp.TabIndex = 2;
            btnScrollUp.Click += BtnScrollUpClick;
            // 
            // gridShipmentOrderPositions
            // 
            gridShipmentOrderPositions.BackgroundColor = Color.FromArgb(128, 128, 128);
            gridShipmentOrderPositions.Font = new Font("Verdana", 6F, FontStyle.Bold);
            gridShipmentOrderPositions.Location = new Point(3, 33);
            gridShipmentOrderPositions.Name = "gridShipmentOrderPositions";
            gridShipmentOrderPositions.PreferredRowHeight = 60;
            gridShipmentOrderPositions.SelectedItem = null;
            gridShipmentOrderPositions.Size = new Size(192, 163);
            gridShipmentOrderPositions.StyleName = "EfficiencyJudgingList";
            gridShipmentOrderPositions.TabIndex = 1;
            // 
            // btnRefresh
            // 
            btnRefresh.BackgroundImage = ((Image) (resources.GetObject("btnRefresh.BackgroundImage")));
            btnRefresh.DisabledForeColor = Color.Gray;
            btnRefresh.DisabledImage = null;
            btnRefresh.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnRefresh.Location = new Point(197, 33);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.PressedImage = ((Image) (resources.GetObject("btnRefresh.PressedImage")));
            btnRefresh.Size = new Size(40, 40);
            btnRefresh.StretchImage = true;
            btnRefresh.StyleName = "ButtonDefault";
            btnRefresh.TabIndex = 6;
            btnRefresh.Click += BtnRefreshClick;
            // 
            // lblShipmentNumber
            // 
            lblShipmentNumber.Font = new Font("Verdana", 10F, FontStyle.Regular);
            lblShipmentNumber.ForeColor = Color.FromArgb(220, 220, 220);
            lblShipmentNumber.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblShipmentNumber.Location = new Point(3, 6);
            lblShipmentNumber.Name = "lblShipmentNumber";
            lblShipmentNumber.Size = new Size(56, 21);
            lblShipmentNumber.StyleName = "LabelDefault";
            lblShipmentNumber.TabIndex = 1065;
            lblShipmentNumber.TabStop = false;
            lblShipmentNumber.Text = "s'";
            lblShipmentNumber.VerticalContentAlignment = VerticalAlignment.Middle;
            lblShipmentNumber.WordWrap = false;
            // 
            // btnBack
            // 
            btnBack.BackgroundImage = ((Image) (resources.GetObject("btnBack.BackgroundImage")));
            btnBack.DisabledForeColor = Color.Gray;
            btnBack.DisabledImage = null;
            btnBack.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnBack.Location = new Point(3, 249);
            btnBack.Name = "btnBack";
            btnBack.PressedImage = ((Image) (resources.GetObject("btnBack.PressedImage")));
            btnBack.Size = new Size(40, 40);
            btnBack.StretchImage = true;
            btnBack.StyleName = "ButtonDefault";
            btnBack.TabIndex = 1073;
            btnBack.Click += BtnBackClick;
            // 
            // lblShipmentNumberValue
            // 
            lblShipmentNumberValue.Font = new Font("Verdana", 10F, FontStyle.Regular);
            lblShipmentNumberValue.ForeColor = Color.FromArgb(220, 220, 220);
            lblShipmentNumberValue.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblShipmentNumberValue.Location = new Point(65, 6);
            lblShipmentNumberValue.Name = "lblShipmentNumberValue";
            lblShipmentNumberValue.Size = new Size(126, 21);
            lblShipmentNumberValue.StyleName = "LabelDefault";
            lblShipmentNumberValue.TabIndex = 1074;
            lblShipmentNumberValue.TabStop = false;
            lblShipmentNumberValue.Text = "04586";
            lblShipmentNumberValue.VerticalContentAlignment = VerticalAlignment.Middle;
            lblShipmentNumberValue.WordWrap = false;
            // 
            // btnOK
            // 
            btnOK.BackgroundImage = ((Image) (resources.GetObject("btnOK.BackgroundImage")));
            btnOK.DisabledForeColor = Color.Gray;
            btnOK.DisabledImage = ((Image) (resources.GetObject("btnOK.DisabledImage")));
            btnOK.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnOK.Location = new Point(197, 249);
            btnOK.Name = "btnOK";
            btnOK.PressedImage = ((Image) (resources.GetObject("btnOK.PressedImage")));
            btnOK.Size = new Size(40, 40);
            btnOK.StretchImage = true;
            btnOK.StyleName = "ButtonDefault";
            btnOK.TabIndex = 1077;
            btnOK.Click += BtnOKClick;
            // 
            // btnIncrease
            // 
            btnIncrease.BackgroundImage = ((Image) (resources.GetObject("btnIncrease.BackgroundImage")));
            btnIncrease.DisabledForeColor = Color.Gray;
            btnIncrease.DisabledImage = ((Image) (resources.GetObject("btnIncrease.DisabledImage")));
            btnIncrease.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnIncrease.Location = new Point(132, 249);
            btnIncrease.Name = "btnIncrease";
            btnIncrease.PressedImage = ((Image) (resources.GetObject("btnIncrease.PressedImage")));
            btnIncrease.Size = new Size(40, 40);
            btnIncrease.StretchImage = true;
            btnIncrease.StyleName = "ButtonDefault";
            btnIncrease.TabIndex = 1078;
            btnIncrease.Click += BtnIncreaseClick;
            // 
            // btnDecrease
            // 
            btnDecrease.BackgroundImage = ((Image) (resources.GetObject("btnDecrease.BackgroundImage")));
            btnDecrease.DisabledForeColor = Color.Gray;
            btnDecrease.DisabledImage = ((Image) (resources.GetObject("btnDecrease.DisabledImage")));
            btnDecrease.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnDecrease.Location = new Point(86, 249);
            btnDecrease.Name = "btnDecrease";
            btnDecrease.PressedImage = ((Image) (resources.GetObject("btnDecrease.PressedImage")));
            btnDecrease.Size = new Size(40, 40);
            btnDecrease.StretchImage = true;
            btnDecrease.StyleName = "ButtonDefault";
            btnDecrease.TabIndex = 1079;
            btnDecrease.Click += BtnDecreaseClick;
            // 
            // lblArticleNameValue
            // 
            lblArticleNameValue.Font = new Font("Verdana", 10F, FontStyle.Regular);
            lblArticleNameValue.ForeColor = Color.FromArgb(220, 220, 220);
            lblArticleNameValue.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblArticleNameValue.Location = new Point(16, 202);
            lblArticleNameValue.Name = "lblArticleNameValue";
            lblArticleNameValue.Size = new Size(212, 41);
            lblArticleNameValue.StyleName = "LabelDefault";
            lblArticleNameValue.TabIndex = 1080;
            lblArticleNameValue.TabStop = false;
            lblArticleNameValue.Text = "04586";
            lblArticleNameValue.VerticalContentAlignment = VerticalAlignment.Middle;
            lblArticleNameValue.WordWrap = true;
            // 
            // frmEfficiencyJudging
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(240, 294);
            Controls.Add(lblArticleNameValue);
            Controls.Add(btnDecrease);
            Controls.Add(btnIncrease);
            Controls.Add(btnOK);
            Controls.Add(lblShipmentNumberValue);
            Controls.Add(btnBack);
            Controls.Add(lblShipmentNumber);
            Controls.Add(btnScrollDown);
            Controls.Add(btnScrollUp);
            Controls.Add(gridShipmentOrderPositions);
            Controls.Add(btnRefresh);
            Name = "frmEfficiencyJudging";
            Text = "Leisungsbeurteilung";
            ((System.ComponentModel.ISupportInitialize) (gridShipmentOrderPositions)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Controls

        /// <summary>
        /// Stays null because nothing in this form creates the container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.DataGridExtended gridShipmentOrderPositions;
        private Core.Controls.ButtonExtended btnRefresh;
        private Core.Controls.LabelExtended lblShipmentNumber;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.LabelExtended lblShipmentNumberValue;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnIncrease;
        private Core.Controls.ButtonExtended btnDecrease;
        private Core.Controls.LabelExtended lblArticleNameValue;

        #endregion
    }
}
