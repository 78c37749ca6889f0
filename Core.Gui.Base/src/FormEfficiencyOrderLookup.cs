/*
 * Lets the user search orders by a typed string, browse the matches in a grid and open a
 * shipment-creation form for the chosen order. State lives in a VMEfficiencyOrderLookup, and data
 * bindings tie the search box, grid, status bar and the form's busy and scanner flags to it.
 * Pressing Enter in the search box starts ViewModel.LookupOrder. Its OrderLookupCompleted event
 * then moves focus to the first result, or back to the search box if there are none. Pressing
 * Enter in the grid loads FormEfficiencyShipmentCreate with the current order's ID and shows it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.Resource;

namespace Core.Gui.Base
{
    public class FormEfficiencyOrderLookup : FormBase
    {
        #region Properties

        public VMEfficiencyOrderLookup ViewModel { get; private set; }

        #endregion

        #region CTOR

        public FormEfficiencyOrderLookup()
        {
            try
            {
                IsProcessing = true;
                InitializeComponent();
                // Created before SetDataBindings, which binds the controls to this instance. The
                // handler is hooked here so each lookup result reaches
                // ViewModelOrderLookupCompleted.
                ViewModel = new VMEfficiencyOrderLookup();
                ViewModel.OrderLookupCompleted += ViewModelOrderLookupCompleted;

                SetDataBindings();
                // Runs after the bindings because the table style's mapping name is read from the
                // grid's bound DataSource. An exception here is logged by the catch below.
                ApplyTableOrderListLayoutDataFound();

                txtOrderSearchString.Focus();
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

        #endregion

        #region Resources

        public override void ApplyResources()
        {
            Text = Caption.FRM_OrderLookup;
        }

        #endregion

        #region DataBindings

        private void SetDataBindings()
        {
            // Ties the form's IsProcessing to the view model's, and its IsActivated to
            // IsScannerEnabled.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar        .DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            gridOrderList    .DataBindings.Add(new XBinding("DataSource", ViewModel, "OrderList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Links the grid selection to OrderCurrent, which is where GridOrderListKeyPress reads
            // the chosen order from.
            gridOrderList    .DataBindings.Add(new XBinding("SelectedItem", ViewModel, "OrderCurrent", true, DataSourceUpdateMode.OnPropertyChanged));
            txtOrderSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "OrderSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        #endregion

        #region Layouts

        private void ApplyTableOrderListLayoutDataFound()
        {
            // Create the data table style.
            DataGridTableStyle tableStyleOrderList = new DataGridTableStyle();
            // A DataGrid applies a table style only when its MappingName matches the name of the
            // grid's source, which is taken here from the source's runtime type name.
            tableStyleOrderList.MappingName = gridOrderList.DataSource.GetType().Name;

            #region Grid-Columns

            // Number.
            DataGridTextBoxColumn columnDisplayNumber = new DataGridTextBoxColumn();
            columnDisplayNumber.MappingName = "Number";
            columnDisplayNumber.HeaderText = Common.Field_DisplayNumber;
            columnDisplayNumber.Width = 240;
            tableStyleOrderList.GridColumnStyles.Add(columnDisplayNumber);

            // Description.
            DataGridTextBoxColumn columnDescription = new DataGridTextBoxColumn();
            columnDescription.MappingName = "Description";
            columnDescription.HeaderText = Common.Field_Description;
            // Orders without a description show this message instead of an empty cell.
            columnDescription.NullText = SystemMessage.Message_NoDescriptionAvailable;
            columnDescription.Width = 500;
            tableStyleOrderList.GridColumnStyles.Add(columnDescription);

            #endregion

            // Set table style.
            gridOrderList.TableStyles.Clear();
            gridOrderList.TableStyles.Add(tableStyleOrderList);
        }

        #endregion

        #region EventHandling

        private void TxtOrderSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box starts the lookup; the results arrive through
            // OrderLookupCompleted, not as a return value.
            if (e.KeyChar == '\r')
            {
                ViewModel.LookupOrder();
            }
        }

        private void BtnScrollDownClick(object sender, EventArgs e)
        {
            // Stops on the last row: with three orders, the index moves at most from 0 to 2.
            if (gridOrderList.CurrentRowIndex < ViewModel.OrderList.Count() - 1)
            {
                // The old row is unselected first so the highlight moves with the index instead of
                // staying on the previous row.
                gridOrderList.UnSelect(gridOrderList.CurrentRowIndex);
                gridOrderList.CurrentRowIndex++;
                gridOrderList.Select(gridOrderList.CurrentRowIndex);
            }
        }

        private void BtnScrollUpClick(object sender, EventArgs e)
        {
            if (gridOrderList.CurrentRowIndex > 0)
            {
                gridOrderList.UnSelect(gridOrderList.CurrentRowIndex);
                gridOrderList.CurrentRowIndex--;
                gridOrderList.Select(gridOrderList.CurrentRowIndex);
            }
        }

        private void GridOrderListKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter opens the shipment form only when a row is selected, and the order ID comes
            // from the bound OrderCurrent.
            if (e.KeyChar == '\r' && gridOrderList.SelectedItem != null)
            {
                // The busy flag covers only creating the form and loading the order, and it is
                // cleared before ShowForm displays the new form.
                IsProcessing = true;

                FormEfficiencyShipmentCreate frmShipmentCreate = new FormEfficiencyShipmentCreate();
                frmShipmentCreate.ViewModel.Load(ViewModel.OrderCurrent.ID);

                IsProcessing = false;

                ShowForm(frmShipmentCreate);
            }
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ViewModelOrderLookupCompleted(object sender, EventArgs e)
        {
            // When there are results, row 0 is selected and OrderCurrent is set from it
            // explicitly. The grid then gets focus, so a second Enter opens that order.
            if (ViewModel.OrderList.Count > 0)
            {
                gridOrderList.Select(0);
                // The as cast leaves OrderCurrent null if the selected item is not an Order.
                ViewModel.OrderCurrent = gridOrderList.SelectedItem as Order;
                gridOrderList.Focus();
            }
            else
            {
                txtOrderSearchString.Focus();
            }
        }

        #endregion

        #region KeyDownEvents

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // After the base handling, each key is offered to KeyCommandExecuter, which looks up a
            // command for this form.
            base.OnKeyDown(e);

            var katResult = KeyCommandExecuter.Current.LookupCommand(this, e);
        }
        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows-Designer-generated-code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEfficiencyOrderLookup));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.gridOrderList = new Core.Controls.DataGridExtended();
            this.txtOrderSearchString = new Core.Controls.TextBoxExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            resources.ApplyResources(this.StatusBar, "StatusBar");
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.StyleName = "StatusBarDefault";
            // 
            // gridOrderList
            // 
            this.gridOrderList.BackColor = System.Drawing.SystemColors.Control;
            this.gridOrderList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            resources.ApplyResources(this.gridOrderList, "gridOrderList");
            this.gridOrderList.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridOrderList.Name = "gridOrderList";
            this.gridOrderList.SelectedItem = null;
            this.gridOrderList.StyleName = "EfficiencyOrderList";
            this.gridOrderList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridOrderListKeyPress);
            // 
            // txtOrderSearchString
            // 
            this.txtOrderSearchString.AcceptsReturn = true;
            resources.ApplyResources(this.txtOrderSearchString, "txtOrderSearchString");
            this.txtOrderSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtOrderSearchString.FieldValidator = null;
            this.txtOrderSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtOrderSearchString.Name = "txtOrderSearchString";
            this.txtOrderSearchString.StyleName = "TextBoxDefault";
            this.txtOrderSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtOrderSearchStringKeyPress);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = null;
            resources.ApplyResources(this.btnScrollDown, "btnScrollDown");
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.Click += new System.EventHandler(this.BtnScrollDownClick);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = null;
            resources.ApplyResources(this.btnScrollUp, "btnScrollUp");
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.Click += new System.EventHandler(this.BtnScrollUpClick);
            // 
            // btnBack
            // 
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // frmEfficiencyOrderLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.txtOrderSearchString);
            this.Controls.Add(this.gridOrderList);
            this.Controls.Add(this.StatusBar);
            this.Name = "frmEfficiencyOrderLookup";
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.DataGridExtended gridOrderList;
        private Core.Controls.TextBoxExtended txtOrderSearchString;
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.ButtonExtended btnBack;

        #endregion
    }
}
