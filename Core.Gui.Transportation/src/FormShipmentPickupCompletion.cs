/*
 * Shows a closing summary for the current pickup stop: planned, actual and difference counts for
 * parcels and scanned parcels, plus a damaged flag, all read through data bindings to a
 * VMShipmentPickupProcess. The constructor builds the controls, stores the view model and then
 * binds to it, so the view model must be set before SetDataBindings runs. OK marks the stop
 * complete in the view model, warns about further shipments for the same shipper and closes with
 * DialogResult.OK. Back closes without completing. CheckAutoCloseOnChildWindowClose tells the base
 * form whether this window should close once its stop is completed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel.Transportation;
using Core.Resource;

namespace Core.Gui.Transportation
{
    public class FormShipmentPickupCompletion : FormBase
    {
        private System.ComponentModel.IContainer components;

        private LabelExtended lblShipmentTotals;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnOK;
        private ButtonExtended btnBack;
        private LabelExtended lblCllSCNDiff;
        private LabelExtended lblCllSCNActual;
        private LabelExtended lblCllSCNDebit;
        private LabelExtended lblColliSCN;
        private LabelExtended lblCllDiff;
        private LabelExtended lblCllActual;
        private LabelExtended lblCllDebit;
        private LabelExtended lblColli;
        private LabelExtended lblDiff;
        private LabelExtended lblActual;
        private LabelExtended lblDebit;
        private LabelExtended lblSum;
        private LabelExtended lblShipmendDamagedValue;
        private LabelExtended lblShipmentDamaged;

        public VMShipmentPickupProcess ViewModel { get; private set; }

        /// <summary>
        /// Any exception during setup is logged and shown in a message box instead of being
        /// rethrown, so the form may still be created with some bindings missing.
        /// </summary>
        public FormShipmentPickupCompletion(VMShipmentPickupProcess viewmodel)
        {
            try
            {
                // IsProcessing stays true while controls and bindings are built, and the finally
                // block sets it back to false even when setup fails.
                IsProcessing = true;
                DisposeViewModelOnFormDispose = false;

                InitializeComponent();

                this.ViewModel = viewmodel;
                this.Text = Caption.FRM_ShipmentPickupCompletion;

                SetDataBindings();
                // StatusText is cleared only after the bindings exist, so the status bar starts
                // out showing empty text.
                this.ViewModel.StatusText = "";
            }
            catch (Exception ex)
            {
                Core.Base.LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #region Initilization

        /// <summary>
        /// Each binding names a form or control property, the view model as its source and a member
        /// path; paths that begin with StopCurrent read from the view model's current stop.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated property follows the view model's IsScannerEnabled value.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, ""));

            lblShipmentTotals.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.ShipmentTotals", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            //COLLI - Debit
            lblCllDebit.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.NumberofColliToPick", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            //COLLI - Actual
            lblCllActual.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliDeliveredPicked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            //COLLI - Difference
            lblCllDiff.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.AbsTotalColliDiffWithSPN", true, DataSourceUpdateMode.OnPropertyChanged));
            // The difference label takes both its text and its colour from the view model, so its
            // colour is set by the view model and not by this form.
            lblCllDiff.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TotalsCllDiffColor", true, DataSourceUpdateMode.OnPropertyChanged));

            //COLLI SCN - Debit
            lblCllSCNDebit.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliObjectsExcSPN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            //COLLI SCN - Actual
            lblCllSCNActual.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliObjectsDeliveredPicked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            //COLLI SCN - Difference
            lblCllSCNDiff.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TotalsCllSCNDiffColor", true, DataSourceUpdateMode.OnPropertyChanged));
            // The scanned-parcels difference row is bound the same way as the parcels difference
            // row, with a text binding and a colour binding.
            lblCllSCNDiff.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.AbsTotalColliObjectsDiff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            //Damaged
            lblShipmendDamagedValue.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsStopDamaged", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Replaces the placeholder texts set in InitializeComponent, such as "Soll" and "Ist",
        /// with captions from the resource classes, and adds a colon to the two row captions.
        /// </summary>
        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnOK.Caption = Caption.BTN_OK;

            lblSum.Text = Common.Field_Sums;
            lblDebit.Text = Common.Field_Debit;
            lblActual.Text = Common.Field_Actual;
            lblDiff.Text = Common.Field_Difference_Short;
            lblColli.Text = Caption.LBL_Colli + ":";
            lblColliSCN.Text = Caption.LBL_ScannedColli_Short + ":";
            lblShipmentDamaged.Text = Common.Field_DamagedOf;
        }

        #endregion Initilization

        #region Events

        private void btnBack_Click(object sender, EventArgs e)
        {
            CloseOnChildWindowClose();
        }

        /// <summary>
        /// The stop is completed before the same-shipper count is requested.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Stop ist fertig und abgeschlossen
            ViewModel.StopComplete();

            // Index 0 holds the delivery count and index 1 the pickup count; the list needs at
            // least two entries. For example, [0, 2] shows the notice with Pickups 2 and
            // Deliveries 0.
            List<int> CountBothShipments = ViewModel.ShipmentsWithSameShipper();
            if (CountBothShipments[0] > 0 || CountBothShipments[1] > 0)
            {
                //Hinweis anzeigen das weitere Sendungen existieren
                SoundManager.PlayError();
                this.ShowFormModal(new MessageBoxExtended(Common.Field_Info, Resource.SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine + Common.Field_Pickups + ": " + CountBothShipments[1] + Environment.NewLine + Common.Field_Deliverys + ": " + CountBothShipments[0], MessageBoxButtons.OK));
            }
            // DialogResult is set only after the modal notice returns, and the form then closes
            // whether or not the notice was shown.
            DialogResult = DialogResult.OK;
            CloseOnChildWindowClose();
        }

        #endregion Events

        #region Dispose

        /// <summary>
        /// Returns true only when the view model, its current stop and IsCompleted == true are all
        /// present, so a missing view model or stop gives false instead of an exception.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            if (ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted == true)
            {
                return true;
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is not null and only on an explicit dispose; the
            // base class runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPickupCompletion));
            this.lblShipmentTotals = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblCllSCNDiff = new Core.Controls.LabelExtended();
            this.lblCllSCNActual = new Core.Controls.LabelExtended();
            this.lblCllSCNDebit = new Core.Controls.LabelExtended();
            this.lblColliSCN = new Core.Controls.LabelExtended();
            this.lblCllDiff = new Core.Controls.LabelExtended();
            this.lblCllActual = new Core.Controls.LabelExtended();
            this.lblCllDebit = new Core.Controls.LabelExtended();
            this.lblColli = new Core.Controls.LabelExtended();
            this.lblDiff = new Core.Controls.LabelExtended();
            this.lblActual = new Core.Controls.LabelExtended();
            this.lblDebit = new Core.Controls.LabelExtended();
            this.lblSum = new Core.Controls.LabelExtended();
            this.lblShipmendDamagedValue = new Core.Controls.LabelExtended();
            this.lblShipmentDamaged = new Core.Controls.LabelExtended();            
            this.SuspendLayout();
            // 
            // lblShipmentTotals
            // 
            this.lblShipmentTotals.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblShipmentTotals.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmentTotals.ForeColor = System.Drawing.Color.White;
            this.lblShipmentTotals.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentTotals.Location = new System.Drawing.Point(3, 3);
            this.lblShipmentTotals.Name = "lblShipmentTotals";
            this.lblShipmentTotals.Size = new System.Drawing.Size(233, 51);
            this.lblShipmentTotals.StyleName = "LabelDefault";
            this.lblShipmentTotals.TabIndex = 1066;
            this.lblShipmentTotals.TabStop = false;
            this.lblShipmentTotals.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentTotals.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1074;
            this.StatusBar.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "15";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(196, 212);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "15";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 212);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 2;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblCllSCNDiff
            // 
            this.lblCllSCNDiff.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllSCNDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNDiff.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCllSCNDiff.Location = new System.Drawing.Point(200, 155);
            this.lblCllSCNDiff.Name = "lblCllSCNDiff";
            this.lblCllSCNDiff.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNDiff.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNDiff.TabIndex = 1104;
            this.lblCllSCNDiff.TabStop = false;
            this.lblCllSCNDiff.Text = "0";
            this.lblCllSCNDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllSCNDiff.WordWrap = false;
            // 
            // lblCllSCNActual
            // 
            this.lblCllSCNActual.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllSCNActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNActual.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCllSCNActual.Location = new System.Drawing.Point(158, 155);
            this.lblCllSCNActual.Name = "lblCllSCNActual";
            this.lblCllSCNActual.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNActual.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNActual.TabIndex = 1103;
            this.lblCllSCNActual.TabStop = false;
            this.lblCllSCNActual.Text = "Ist";
            this.lblCllSCNActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllSCNActual.WordWrap = false;
            // 
            // lblCllSCNDebit
            // 
            this.lblCllSCNDebit.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllSCNDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNDebit.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCllSCNDebit.Location = new System.Drawing.Point(116, 155);
            this.lblCllSCNDebit.Name = "lblCllSCNDebit";
            this.lblCllSCNDebit.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNDebit.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNDebit.TabIndex = 1102;
            this.lblCllSCNDebit.TabStop = false;
            this.lblCllSCNDebit.Text = "Soll";
            this.lblCllSCNDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllSCNDebit.WordWrap = false;
            // 
            // lblColliSCN
            // 
            this.lblColliSCN.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblColliSCN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColliSCN.ForeColor = System.Drawing.Color.White;
            this.lblColliSCN.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColliSCN.Location = new System.Drawing.Point(3, 155);
            this.lblColliSCN.Name = "lblColliSCN";
            this.lblColliSCN.Size = new System.Drawing.Size(107, 30);
            this.lblColliSCN.StyleName = "LabelDefault";
            this.lblColliSCN.TabIndex = 1101;
            this.lblColliSCN.TabStop = false;
            this.lblColliSCN.Text = "gesc. Colli:";
            this.lblColliSCN.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColliSCN.WordWrap = false;
            // 
            // lblCllDiff
            // 
            this.lblCllDiff.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllDiff.ForeColor = System.Drawing.Color.White;
            this.lblCllDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCllDiff.Location = new System.Drawing.Point(200, 119);
            this.lblCllDiff.Name = "lblCllDiff";
            this.lblCllDiff.Size = new System.Drawing.Size(36, 30);
            this.lblCllDiff.StyleName = "LabelRightAlignDefault";
            this.lblCllDiff.TabIndex = 1100;
            this.lblCllDiff.TabStop = false;
            this.lblCllDiff.Text = "Diff";
            this.lblCllDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllDiff.WordWrap = false;
            // 
            // lblCllActual
            // 
            this.lblCllActual.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllActual.ForeColor = System.Drawing.Color.White;
            this.lblCllActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCllActual.Location = new System.Drawing.Point(158, 119);
            this.lblCllActual.Name = "lblCllActual";
            this.lblCllActual.Size = new System.Drawing.Size(36, 30);
            this.lblCllActual.StyleName = "LabelRightAlignDefault";
            this.lblCllActual.TabIndex = 1099;
            this.lblCllActual.TabStop = false;
            this.lblCllActual.Text = "Ist";
            this.lblCllActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllActual.WordWrap = false;
            // 
            // lblCllDebit
            // 
            this.lblCllDebit.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblCllDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllDebit.ForeColor = System.Drawing.Color.White;
            this.lblCllDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCllDebit.Location = new System.Drawing.Point(116, 119);
            this.lblCllDebit.Name = "lblCllDebit";
            this.lblCllDebit.Size = new System.Drawing.Size(36, 30);
            this.lblCllDebit.StyleName = "LabelRightAlignDefault";
            this.lblCllDebit.TabIndex = 1098;
            this.lblCllDebit.TabStop = false;
            this.lblCllDebit.Text = "Soll";
            this.lblCllDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllDebit.WordWrap = false;
            // 
            // lblColli
            // 
            this.lblColli.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblColli.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColli.ForeColor = System.Drawing.Color.White;
            this.lblColli.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColli.Location = new System.Drawing.Point(3, 119);
            this.lblColli.Name = "lblColli";
            this.lblColli.Size = new System.Drawing.Size(107, 30);
            this.lblColli.StyleName = "LabelDefault";
            this.lblColli.TabIndex = 1097;
            this.lblColli.TabStop = false;
            this.lblColli.Text = "Colli:";
            this.lblColli.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColli.WordWrap = false;
            // 
            // lblDiff
            // 
            this.lblDiff.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDiff.ForeColor = System.Drawing.Color.White;
            this.lblDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDiff.Location = new System.Drawing.Point(200, 83);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Size = new System.Drawing.Size(36, 30);
            this.lblDiff.StyleName = "LabelRightAlignDefault";
            this.lblDiff.TabIndex = 1096;
            this.lblDiff.TabStop = false;
            this.lblDiff.Text = "Diff";
            this.lblDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDiff.WordWrap = false;
            // 
            // lblActual
            // 
            this.lblActual.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblActual.ForeColor = System.Drawing.Color.White;
            this.lblActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblActual.Location = new System.Drawing.Point(158, 83);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(36, 30);
            this.lblActual.StyleName = "LabelRightAlignDefault";
            this.lblActual.TabIndex = 1095;
            this.lblActual.TabStop = false;
            this.lblActual.Text = "Ist";
            this.lblActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblActual.WordWrap = false;
            // 
            // lblDebit
            // 
            this.lblDebit.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDebit.ForeColor = System.Drawing.Color.White;
            this.lblDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDebit.Location = new System.Drawing.Point(116, 83);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(36, 30);
            this.lblDebit.StyleName = "LabelRightAlignDefault";
            this.lblDebit.TabIndex = 1094;
            this.lblDebit.TabStop = false;
            this.lblDebit.Text = "Soll";
            this.lblDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDebit.WordWrap = false;
            // 
            // lblSum
            // 
            this.lblSum.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblSum.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.White;
            this.lblSum.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSum.Location = new System.Drawing.Point(3, 83);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(107, 30);
            this.lblSum.StyleName = "LabelDefault";
            this.lblSum.TabIndex = 1093;
            this.lblSum.TabStop = false;
            this.lblSum.Text = "Summen";
            this.lblSum.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSum.WordWrap = false;
            // 
            // lblShipmendDamagedValue
            // 
            this.lblShipmendDamagedValue.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblShipmendDamagedValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmendDamagedValue.ForeColor = System.Drawing.Color.White;
            this.lblShipmendDamagedValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblShipmendDamagedValue.Location = new System.Drawing.Point(116, 60);
            this.lblShipmendDamagedValue.Name = "lblShipmendDamagedValue";
            this.lblShipmendDamagedValue.Size = new System.Drawing.Size(36, 17);
            this.lblShipmendDamagedValue.StyleName = "LabelRightAlignDefault";
            this.lblShipmendDamagedValue.TabIndex = 1110;
            this.lblShipmendDamagedValue.TabStop = false;
            this.lblShipmendDamagedValue.Text = "JA";
            this.lblShipmendDamagedValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmendDamagedValue.WordWrap = false;
            // 
            // lblShipmentDamaged
            // 
            this.lblShipmentDamaged.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblShipmentDamaged.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmentDamaged.ForeColor = System.Drawing.Color.White;
            this.lblShipmentDamaged.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentDamaged.Location = new System.Drawing.Point(3, 60);
            this.lblShipmentDamaged.Name = "lblShipmentDamaged";
            this.lblShipmentDamaged.Size = new System.Drawing.Size(107, 17);
            this.lblShipmentDamaged.StyleName = "LabelDefault";
            this.lblShipmentDamaged.TabIndex = 1109;
            this.lblShipmentDamaged.TabStop = false;
            this.lblShipmentDamaged.Text = "Beschädigt:";
            this.lblShipmentDamaged.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentDamaged.WordWrap = false;
            // 
            // FormShipmentPickupCompletion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblShipmendDamagedValue);
            this.Controls.Add(this.lblShipmentDamaged);
            this.Controls.Add(this.lblCllSCNDiff);
            this.Controls.Add(this.lblCllSCNActual);
            this.Controls.Add(this.lblCllSCNDebit);
            this.Controls.Add(this.lblColliSCN);
            this.Controls.Add(this.lblCllDiff);
            this.Controls.Add(this.lblCllActual);
            this.Controls.Add(this.lblCllDebit);
            this.Controls.Add(this.lblColli);
            this.Controls.Add(this.lblDiff);
            this.Controls.Add(this.lblActual);
            this.Controls.Add(this.lblDebit);
            this.Controls.Add(this.lblSum);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblShipmentTotals);
            this.Name = "FormShipmentPickupCompletion";
            this.Text = "Shipment Confirm";
            this.ResumeLayout(false);
        }
        #endregion

    }
}
