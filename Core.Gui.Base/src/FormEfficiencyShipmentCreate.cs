/*
 * Lets the user pick an article group from a grid and enter a room number, then hands a shipment
 * built by the view model to a judging form. The constructor builds the controls, creates the view
 * model, subscribes to its lookup event, binds control properties to it, and only then builds the
 * grid columns, because the column style reads the type of the already bound data source. When the
 * view model reports a finished lookup, the first row is selected and pushed back into the view
 * model. The scroll buttons move the selection one row at a time, and Done passes the created
 * shipment on.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;

#endregion

namespace Core.Gui.Base
{
    /// <summary>
    /// FormEfficiencyShipmentCreate
    /// </summary>
    public class FormEfficiencyShipmentCreate : FormBase
    {
        /// <summary>
        /// Container disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;

        #region Properties

        /// <summary>
        /// ViewModel
        /// </summary>
        public VMEfficiencyShipmentCreate ViewModel { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FormEfficiencyShipmentCreate()
        {
            try
            {
                // Kept true while the form is built; the finally block resets it to false even
                // when construction throws.
                IsProcessing = true;
                //
                // The InitializeComponent() call is required for Windows Forms Designer support.
                //
                InitializeComponent();
                ViewModel = new VMEfficiencyShipmentCreate();
                // Subscribed before binding so that a lookup finishing later still selects the
                // first row.
                ViewModel.OrderLookupCompleted += ViewModelOrderLookupCompleted;
                SetDataBindings();
                // Must follow SetDataBindings, since it reads the grid's DataSource, which the
                // ArticleGroupList binding supplies.
                ApplyTableLayoutDataFound();
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the form can still open with only part
                // of its setup done.
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        #region Member Functions

        /// <summary>
        /// SetDataBindings
        /// </summary>
        private void SetDataBindings()
        {
            // No support for compiled databinding in .NET CF!
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));

            // The form's IsActivated follows the view model's IsScannerEnabled, one way from the
            // view model.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // Never writes back, so the grid only displays the list and cannot replace it in the
            // view model.
            this.gridArticleGroups.DataBindings.Add(new XBinding("DataSource", ViewModel, "ArticleGroupList", false, DataSourceUpdateMode.Never));
            // Two-way: a row picked in the grid updates ArticleGroupCurrent as soon as it changes,
            // and the reverse.
            this.gridArticleGroups.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ArticleGroupCurrent", true, DataSourceUpdateMode.OnPropertyChanged));

            this.txtRoomNumber.DataBindings.Add(new XBinding("Text", ViewModel, "RoomNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            // The text box takes its validator from the view model, which can change it at run
            // time.
            this.txtRoomNumber.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "RoomNumberValidator", true, DataSourceUpdateMode.OnPropertyChanged));
        }


        /// <summary>
        /// ApplyResources
        /// </summary>
        public override void ApplyResources()
        {
            // Replaces the caption and label text set in InitializeComponent with localized
            // resources.
            Text = Resource.Caption.FRM_EfficiencyShipmentCreate;

            this.lblRoomNumber.Text = Resource.Common.Field_RoomNumber;
        }

        /// <summary>
        /// ApplyTableLayoutDataFound
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            DataGridTableStyle tableStyle = new DataGridTableStyle();

            // A table style only applies when its MappingName matches the type name of the bound
            // list, so it is taken from the runtime type.
            tableStyle.MappingName = this.gridArticleGroups.DataSource.GetType().Name;

            DataGridTextBoxColumn column = new DataGridTextBoxColumn();
            column.MappingName = "Name";
            column.HeaderText = Resource.Common.Field_Name;
            column.Width = 260;
            // Rows with a null Name show "-" instead of an empty cell.
            column.NullText = "-";
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "Number";
            column.HeaderText = Resource.Common.Field_DisplayNumber;
            column.Width = 100;
            column.NullText = "-";
            tableStyle.GridColumnStyles.Add(column);

            // Cleared first so repeated calls leave a single style on the grid.
            this.gridArticleGroups.TableStyles.Clear();
            this.gridArticleGroups.TableStyles.Add(tableStyle);
        }


        /// <summary>
        /// BtnScrollUpClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnScrollUpClick(object sender, EventArgs e)
        {
            // Stops at the first row: at index 0 nothing happens.
            if (this.gridArticleGroups.CurrentRowIndex > 0)
            {
                // The old row is unselected first so that only one row stays highlighted.
                this.gridArticleGroups.UnSelect(this.gridArticleGroups.CurrentRowIndex);
                this.gridArticleGroups.CurrentRowIndex--;
                this.gridArticleGroups.Select(this.gridArticleGroups.CurrentRowIndex);
            }
        }


        /// <summary>
        /// BtnScrollDownClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnScrollDownClick(object sender, EventArgs e)
        {
            // Stops at the last row: with 5 groups, Count() - 1 is 4, so a press at index 4 does
            // nothing.
            if (this.gridArticleGroups.CurrentRowIndex < this.ViewModel.ArticleGroupList.Count() - 1)
            {
                this.gridArticleGroups.UnSelect(this.gridArticleGroups.CurrentRowIndex);
                this.gridArticleGroups.CurrentRowIndex++;
                this.gridArticleGroups.Select(this.gridArticleGroups.CurrentRowIndex);
            }
        }

        /// <summary>
        /// BtnRefreshClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnRefreshClick(object sender, EventArgs e)
        {
            // The grid updates from the view model's list, and a finished lookup raises
            // OrderLookupCompleted, which reselects the first row.
            this.ViewModel.Refresh();
        }

        /// <summary>
        /// BtnBackClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ViewModelOrderLookupCompleted
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void ViewModelOrderLookupCompleted(object sender, EventArgs e)
        {
            // With an empty list nothing is selected and ArticleGroupCurrent is left as it was.
            if (this.ViewModel.ArticleGroupList.Count > 0)
            {
                this.gridArticleGroups.Select(0);
                // The "as" cast yields null if the selected item is not an ArticleGroup.
                this.ViewModel.ArticleGroupCurrent = this.gridArticleGroups.SelectedItem as ArticleGroup;
                this.gridArticleGroups.Focus();
            }
        }

        /// <summary>
        /// BtnDoneClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnDoneClick(object sender, EventArgs e)
        {
            // The view model builds the shipment from its current group and room number when Done
            // is pressed.
            var formEfficiencyJudging = new FormEfficiencyJudging(this.ViewModel.CreateEfficiencyShipment());
            ShowForm(formEfficiencyJudging);
        }
        
        /// <summary>
        /// TxtRoomNumberKeyPress
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void TxtRoomNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
        }

        /// <summary>
        /// GridArticleGroupsKeyPress
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void GridArticleGroupsKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the grid moves focus to the room number field, so the user can go on
            // entering data by keyboard.
            if (e.KeyChar == (char)Keys.Return)
            {
                this.txtRoomNumber.Focus();
            }
        }

        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support, do not change the
        /// method contents inside the source code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Core.Gui.Base.FormEfficiencyShipmentCreate));
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.gridArticleGroups = new Core.Controls.DataGridExtended();
            this.btnRefresh = new Core.Controls.ButtonExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.txtRoomNumber = new Core.Controls.TextBoxExtended();
            this.lblRoomNumber = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridArticleGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = null;
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.Location = new System.Drawing.Point(197, 195);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 3;
            this.btnScrollDown.Click += new System.EventHandler(this.BtnScrollDownClick);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = null;
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.Location = new System.Drawing.Point(197, 52);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 2;
            this.btnScrollUp.Click += new System.EventHandler(this.BtnScrollUpClick);
            // 
            // gridArticleGroups
            // 
            this.gridArticleGroups.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridArticleGroups.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridArticleGroups.Location = new System.Drawing.Point(3, 3);
            this.gridArticleGroups.Name = "gridArticleGroups";
            this.gridArticleGroups.PreferredRowHeight = 60;
            this.gridArticleGroups.SelectedItem = null;
            this.gridArticleGroups.Size = new System.Drawing.Size(192, 232);
            this.gridArticleGroups.StyleName = "DataGridDefault";
            this.gridArticleGroups.TabIndex = 1;
            this.gridArticleGroups.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridArticleGroupsKeyPress);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.DisabledImage = null;
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.Location = new System.Drawing.Point(197, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonDefault";
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Click += new System.EventHandler(this.BtnRefreshClick);
            // 
            // btnDone
            // 
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDone.Location = new System.Drawing.Point(197, 251);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 40);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 5;
            this.btnDone.Click += new System.EventHandler(this.BtnDoneClick);
            // 
            // txtRoomNumber
            // 
            this.txtRoomNumber.AcceptsReturn = true;
            this.txtRoomNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtRoomNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtRoomNumber.FieldValidator = null;
            this.txtRoomNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtRoomNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtRoomNumber.Location = new System.Drawing.Point(56, 268);
            this.txtRoomNumber.Name = "txtRoomNumber";
            this.txtRoomNumber.Size = new System.Drawing.Size(135, 21);
            this.txtRoomNumber.StyleName = "TextBoxDefault";
            this.txtRoomNumber.TabIndex = 4;
            this.txtRoomNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRoomNumberKeyPress);
            // 
            // lblRoomNumber
            // 
            this.lblRoomNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblRoomNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblRoomNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblRoomNumber.Location = new System.Drawing.Point(56, 241);
            this.lblRoomNumber.Name = "lblRoomNumber";
            this.lblRoomNumber.Size = new System.Drawing.Size(56, 21);
            this.lblRoomNumber.StyleName = "LabelDefault";
            this.lblRoomNumber.TabIndex = 1065;
            this.lblRoomNumber.TabStop = false;
            this.lblRoomNumber.Text = "Raum#";
            this.lblRoomNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblRoomNumber.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(3, 249);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1073;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // FormEfficiencyShipmentCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblRoomNumber);
            this.Controls.Add(this.txtRoomNumber);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridArticleGroups);
            this.Controls.Add(this.btnRefresh);
            this.Name = "frmEfficiencyShipmentCreate";
            this.Text = "Leistungsauswahl";
            ((System.ComponentModel.ISupportInitialize)(this.gridArticleGroups)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The control fields below are created and placed in InitializeComponent and are used by
        /// the bindings and handlers above.
        /// </summary>
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.DataGridExtended gridArticleGroups;
        private Core.Controls.ButtonExtended btnRefresh;
        private Core.Controls.ButtonExtended btnDone;
        private Core.Controls.TextBoxExtended txtRoomNumber;
        private Core.Controls.LabelExtended lblRoomNumber;
        private Core.Controls.ButtonExtended btnBack;
    }

}
