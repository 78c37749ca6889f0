/*
 * Shows a summary of the stop selected in a VMStopList: shipment and party info, status, colli
 * totals for counted and scanned colli with target, actual and difference, and a geo check value.
 * The constructor builds the controls and then binds each label to a property under SelectedItem,
 * so the labels follow the view model while the form is open. The form closes with OK from the OK
 * button, Yes after asking the view model to create a pickup stop, or Retry after clearing the
 * status data of each shipment in the stop. Photos from the picture button go to the view model,
 * which can also cancel a photo before it starts.
 */
namespace Core.Gui.Transportation
{
    using Core.Base;
    using Core.Controls;
    using Core.Controls.Styling;
    using Core.Gui.Base;
    using Core.Resource;
    using Core.ViewModel.Transportation;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormStopCompletedInformation : FormBase
    {
        /// <summary>
        /// Holds components created by the designer and is released in Dispose; the controls
        /// themselves are fields created in InitializeComponent.
        /// </summary>
        private IContainer components;
        private Core.Controls.ButtonExtended btnOK;

        #region Dispose ---------------------------------------------------------------------------

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Buttons for to initialize the Form
        /// </summary>
        #region Component  ------------------------------------------------------------------------

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStopCompletedInformation));
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnCreatePickupShipment = new Core.Controls.ButtonExtended();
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
            this.lblInfoInvolvedPartys = new Core.Controls.LabelExtended();
            this.lblInfo = new Core.Controls.LabelExtended();
            this.lblStatus = new Core.Controls.LabelExtended();
            this.lblDescription = new Core.Controls.LabelExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            this.lblGeoCheckValue = new Core.Controls.LabelExtended();
            this.btnRestartProcess = new Core.Controls.ButtonExtended();
            this.buttonExtended1 = new Core.Controls.ButtonExtended();
            this.btn = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "1";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(197, 229);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1076;
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            // 
            // btnCreatePickupShipment
            // 
            this.btnCreatePickupShipment.Attention = false;
            this.btnCreatePickupShipment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCreatePickupShipment.BackgroundImage")));
            this.btnCreatePickupShipment.Caption = "1";
            this.btnCreatePickupShipment.CaptionMargin = 5;
            this.btnCreatePickupShipment.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCreatePickupShipment.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnCreatePickupShipment.DisabledImage")));
            this.btnCreatePickupShipment.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnCreatePickupShipment.LabelWidth = 0;
            this.btnCreatePickupShipment.Location = new System.Drawing.Point(151, 229);
            this.btnCreatePickupShipment.Name = "btnCreatePickupShipment";
            this.btnCreatePickupShipment.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCreatePickupShipment.PressedImage")));
            this.btnCreatePickupShipment.Size = new System.Drawing.Size(40, 55);
            this.btnCreatePickupShipment.StretchImage = true;
            this.btnCreatePickupShipment.StyleName = "ButtonDefault";
            this.btnCreatePickupShipment.TabIndex = 1077;
            this.btnCreatePickupShipment.Click += new System.EventHandler(this.BtnCreatePickupShipmentClick);
            // 
            // lblCllSCNDiff
            // 
            this.lblCllSCNDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllSCNDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNDiff.ForeColor = System.Drawing.Color.Red;
            this.lblCllSCNDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSCNDiff.Location = new System.Drawing.Point(200, 189);
            this.lblCllSCNDiff.Name = "lblCllSCNDiff";
            this.lblCllSCNDiff.Rotate = false;
            this.lblCllSCNDiff.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNDiff.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNDiff.TabIndex = 1104;
            this.lblCllSCNDiff.TabStop = false;
            this.lblCllSCNDiff.Text = "Diff";
            this.lblCllSCNDiff.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblCllSCNDiff.WordWrap = false;
            // 
            // lblCllSCNActual
            // 
            this.lblCllSCNActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllSCNActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNActual.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSCNActual.Location = new System.Drawing.Point(158, 189);
            this.lblCllSCNActual.Name = "lblCllSCNActual";
            this.lblCllSCNActual.Rotate = false;
            this.lblCllSCNActual.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNActual.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNActual.TabIndex = 1103;
            this.lblCllSCNActual.TabStop = false;
            this.lblCllSCNActual.Text = "Ist";
            this.lblCllSCNActual.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblCllSCNActual.WordWrap = false;
            // 
            // lblCllSCNDebit
            // 
            this.lblCllSCNDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllSCNDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNDebit.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSCNDebit.Location = new System.Drawing.Point(116, 189);
            this.lblCllSCNDebit.Name = "lblCllSCNDebit";
            this.lblCllSCNDebit.Rotate = false;
            this.lblCllSCNDebit.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNDebit.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNDebit.TabIndex = 1102;
            this.lblCllSCNDebit.TabStop = false;
            this.lblCllSCNDebit.Text = "Soll";
            this.lblCllSCNDebit.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblCllSCNDebit.WordWrap = false;
            // 
            // lblColliSCN
            // 
            this.lblColliSCN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColliSCN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColliSCN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColliSCN.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColliSCN.Location = new System.Drawing.Point(3, 189);
            this.lblColliSCN.Name = "lblColliSCN";
            this.lblColliSCN.Rotate = false;
            this.lblColliSCN.Size = new System.Drawing.Size(107, 30);
            this.lblColliSCN.StyleName = "LabelDefault";
            this.lblColliSCN.TabIndex = 1101;
            this.lblColliSCN.TabStop = false;
            this.lblColliSCN.Text = "Scan. Colli:";
            this.lblColliSCN.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblColliSCN.WordWrap = false;
            // 
            // lblCllDiff
            // 
            this.lblCllDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllDiff.ForeColor = System.Drawing.Color.Red;
            this.lblCllDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllDiff.Location = new System.Drawing.Point(200, 153);
            this.lblCllDiff.Name = "lblCllDiff";
            this.lblCllDiff.Rotate = false;
            this.lblCllDiff.Size = new System.Drawing.Size(36, 30);
            this.lblCllDiff.StyleName = "LabelRightAlignDefault";
            this.lblCllDiff.TabIndex = 1100;
            this.lblCllDiff.TabStop = false;
            this.lblCllDiff.Text = "Diff";
            this.lblCllDiff.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblCllDiff.WordWrap = false;
            // 
            // lblCllActual
            // 
            this.lblCllActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllActual.ForeColor = System.Drawing.Color.White;
            this.lblCllActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllActual.Location = new System.Drawing.Point(158, 153);
            this.lblCllActual.Name = "lblCllActual";
            this.lblCllActual.Rotate = false;
            this.lblCllActual.Size = new System.Drawing.Size(36, 30);
            this.lblCllActual.StyleName = "LabelRightAlignDefault";
            this.lblCllActual.TabIndex = 1099;
            this.lblCllActual.TabStop = false;
            this.lblCllActual.Text = "Ist";
            this.lblCllActual.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblCllActual.WordWrap = false;
            // 
            // lblCllDebit
            // 
            this.lblCllDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllDebit.ForeColor = System.Drawing.Color.White;
            this.lblCllDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllDebit.Location = new System.Drawing.Point(116, 153);
            this.lblCllDebit.Name = "lblCllDebit";
            this.lblCllDebit.Rotate = false;
            this.lblCllDebit.Size = new System.Drawing.Size(36, 30);
            this.lblCllDebit.StyleName = "LabelRightAlignDefault";
            this.lblCllDebit.TabIndex = 1098;
            this.lblCllDebit.TabStop = false;
            this.lblCllDebit.Text = "Soll";
            this.lblCllDebit.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblCllDebit.WordWrap = false;
            // 
            // lblColli
            // 
            this.lblColli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColli.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColli.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColli.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColli.Location = new System.Drawing.Point(3, 153);
            this.lblColli.Name = "lblColli";
            this.lblColli.Rotate = false;
            this.lblColli.Size = new System.Drawing.Size(107, 30);
            this.lblColli.StyleName = "LabelDefault";
            this.lblColli.TabIndex = 1097;
            this.lblColli.TabStop = false;
            this.lblColli.Text = "Colli:";
            this.lblColli.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblColli.WordWrap = false;
            // 
            // lblDiff
            // 
            this.lblDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDiff.ForeColor = System.Drawing.Color.White;
            this.lblDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDiff.Location = new System.Drawing.Point(200, 117);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Rotate = false;
            this.lblDiff.Size = new System.Drawing.Size(36, 30);
            this.lblDiff.StyleName = "LabelRightAlignDefault";
            this.lblDiff.TabIndex = 1096;
            this.lblDiff.TabStop = false;
            this.lblDiff.Text = "Diff";
            this.lblDiff.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDiff.WordWrap = false;
            // 
            // lblActual
            // 
            this.lblActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblActual.ForeColor = System.Drawing.Color.White;
            this.lblActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblActual.Location = new System.Drawing.Point(158, 117);
            this.lblActual.Name = "lblActual";
            this.lblActual.Rotate = false;
            this.lblActual.Size = new System.Drawing.Size(36, 30);
            this.lblActual.StyleName = "LabelRightAlignDefault";
            this.lblActual.TabIndex = 1095;
            this.lblActual.TabStop = false;
            this.lblActual.Text = "Ist";
            this.lblActual.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblActual.WordWrap = false;
            // 
            // lblDebit
            // 
            this.lblDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDebit.ForeColor = System.Drawing.Color.White;
            this.lblDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDebit.Location = new System.Drawing.Point(116, 117);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Rotate = false;
            this.lblDebit.Size = new System.Drawing.Size(36, 30);
            this.lblDebit.StyleName = "LabelRightAlignDefault";
            this.lblDebit.TabIndex = 1094;
            this.lblDebit.TabStop = false;
            this.lblDebit.Text = "Soll";
            this.lblDebit.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDebit.WordWrap = false;
            // 
            // lblSum
            // 
            this.lblSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblSum.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSum.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSum.Location = new System.Drawing.Point(3, 117);
            this.lblSum.Name = "lblSum";
            this.lblSum.Rotate = false;
            this.lblSum.Size = new System.Drawing.Size(107, 30);
            this.lblSum.StyleName = "LabelDefault";
            this.lblSum.TabIndex = 1093;
            this.lblSum.TabStop = false;
            this.lblSum.Text = "Summen";
            this.lblSum.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblSum.WordWrap = false;
            // 
            // lblInfoInvolvedPartys
            // 
            this.lblInfoInvolvedPartys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblInfoInvolvedPartys.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblInfoInvolvedPartys.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblInfoInvolvedPartys.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblInfoInvolvedPartys.Location = new System.Drawing.Point(3, 47);
            this.lblInfoInvolvedPartys.Name = "lblInfoInvolvedPartys";
            this.lblInfoInvolvedPartys.Rotate = false;
            this.lblInfoInvolvedPartys.Size = new System.Drawing.Size(191, 77);
            this.lblInfoInvolvedPartys.StyleName = "LabelDefault";
            this.lblInfoInvolvedPartys.TabIndex = 1106;
            this.lblInfoInvolvedPartys.TabStop = false;
            this.lblInfoInvolvedPartys.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblInfoInvolvedPartys.WordWrap = false;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblInfo.Location = new System.Drawing.Point(3, 1);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Rotate = false;
            this.lblInfo.Size = new System.Drawing.Size(234, 50);
            this.lblInfo.StyleName = "LabelDefault";
            this.lblInfo.TabIndex = 1105;
            this.lblInfo.TabStop = false;
            this.lblInfo.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblInfo.WordWrap = false;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblStatus.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblStatus.Location = new System.Drawing.Point(3, 222);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Rotate = false;
            this.lblStatus.Size = new System.Drawing.Size(98, 32);
            this.lblStatus.StyleName = "LabelDefault";
            this.lblStatus.TabIndex = 1107;
            this.lblStatus.TabStop = false;
            this.lblStatus.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblStatus.WordWrap = true;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDescription.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDescription.Location = new System.Drawing.Point(3, 255);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Rotate = false;
            this.lblDescription.Size = new System.Drawing.Size(98, 36);
            this.lblDescription.StyleName = "LabelDefault";
            this.lblDescription.TabIndex = 1108;
            this.lblDescription.TabStop = false;
            this.lblDescription.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDescription.WordWrap = true;
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "p";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new System.Drawing.Point(196, 37);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
            this.TakePictureButton.TabIndex = 1109;
            this.TakePictureButton.PictureTakeStarted += new System.EventHandler<Core.Gui.Base.PictureTakenEventArgs>(this.TakePictureButtonDefaultTakeStarted);
            // 
            // lblGeoCheckValue
            // 
            this.lblGeoCheckValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblGeoCheckValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblGeoCheckValue.ForeColor = System.Drawing.Color.White;
            this.lblGeoCheckValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblGeoCheckValue.Location = new System.Drawing.Point(158, 95);
            this.lblGeoCheckValue.Name = "lblGeoCheckValue";
            this.lblGeoCheckValue.Rotate = false;
            this.lblGeoCheckValue.Size = new System.Drawing.Size(78, 18);
            this.lblGeoCheckValue.StyleName = "LabelRightAlignDefault";
            this.lblGeoCheckValue.TabIndex = 1110;
            this.lblGeoCheckValue.TabStop = false;
            this.lblGeoCheckValue.Text = "Soll";
            this.lblGeoCheckValue.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblGeoCheckValue.WordWrap = false;
            // 
            // btnRestartProcess
            // 
            this.btnRestartProcess.Attention = false;
            this.btnRestartProcess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRestartProcess.BackgroundImage")));
            this.btnRestartProcess.Caption = "1";
            this.btnRestartProcess.CaptionMargin = 5;
            this.btnRestartProcess.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRestartProcess.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnRestartProcess.DisabledImage")));
            this.btnRestartProcess.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnRestartProcess.LabelWidth = 0;
            this.btnRestartProcess.Location = new System.Drawing.Point(105, 229);
            this.btnRestartProcess.Name = "btnRestartProcess";
            this.btnRestartProcess.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRestartProcess.PressedImage")));
            this.btnRestartProcess.Size = new System.Drawing.Size(40, 55);
            this.btnRestartProcess.StretchImage = true;
            this.btnRestartProcess.StyleName = "ButtonDefault";
            this.btnRestartProcess.TabIndex = 1111;
            this.btnRestartProcess.Click += new System.EventHandler(this.btn_Click);
            // 
            // buttonExtended1
            // 
            this.buttonExtended1.Attention = false;
            this.buttonExtended1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended1.BackgroundImage")));
            this.buttonExtended1.Caption = "1";
            this.buttonExtended1.CaptionMargin = 5;
            this.buttonExtended1.DisabledForeColor = System.Drawing.Color.Gray;
            this.buttonExtended1.DisabledImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended1.DisabledImage")));
            this.buttonExtended1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.buttonExtended1.LabelWidth = 0;
            this.buttonExtended1.Location = new System.Drawing.Point(105, 229);
            this.buttonExtended1.Name = "buttonExtended1";
            this.buttonExtended1.PressedImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended1.PressedImage")));
            this.buttonExtended1.Size = new System.Drawing.Size(40, 55);
            this.buttonExtended1.StretchImage = true;
            this.buttonExtended1.StyleName = "ButtonDefault";
            this.buttonExtended1.TabIndex = 1111;
            // 
            // btn
            // 
            this.btn.Attention = false;
            this.btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn.BackgroundImage")));
            this.btn.Caption = "1";
            this.btn.CaptionMargin = 5;
            this.btn.DisabledForeColor = System.Drawing.Color.Gray;
            this.btn.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btn.DisabledImage")));
            this.btn.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btn.LabelWidth = 0;
            this.btn.Location = new System.Drawing.Point(105, 229);
            this.btn.Name = "btn";
            this.btn.PressedImage = ((System.Drawing.Image)(resources.GetObject("btn.PressedImage")));
            this.btn.Size = new System.Drawing.Size(40, 55);
            this.btn.StretchImage = true;
            this.btn.StyleName = "ButtonDefault";
            this.btn.TabIndex = 1111;
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // FormStopCompletedInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnRestartProcess);
            this.Controls.Add(this.lblGeoCheckValue);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblInfoInvolvedPartys);
            this.Controls.Add(this.lblInfo);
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
            this.Controls.Add(this.btnCreatePickupShipment);
            this.Name = "FormStopCompletedInformation";
            this.Text = "Shipment Confirm";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Set once in the constructor; all bindings and click handlers read SelectedItem from it.
        /// </summary>
        public VMStopList ViewModel { get; private set; }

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
        private LabelExtended lblInfoInvolvedPartys;
        private LabelExtended lblInfo;
        private LabelExtended lblStatus;
        private LabelExtended lblDescription;
        private TakePictureButton TakePictureButton;
        private LabelExtended lblGeoCheckValue;
        private ButtonExtended btnRestartProcess;
        private ButtonExtended buttonExtended1;
        private ButtonExtended btnCreatePickupShipment;
        private ButtonExtended btn;

        /// <summary>
        /// If the view model or its SelectedItem is null, the exception is caught below, logged and
        /// shown in a message box, and the form is left partly set up.
        /// </summary>
        public FormStopCompletedInformation(VMStopList viewmodel)
        {

            try
            {
                IsProcessing = true;
                // The view model comes from the caller, so this form does not take it over for
                // disposal.
                DisposeViewModelOnFormDispose = false; 
                InitializeComponent();

                ViewModel = viewmodel;
                // Replaces the current collo with a new empty one before the bindings are made, so
                // no collo state from an earlier screen is carried in.
                ViewModel.SelectedItem.ColloCurrent = new Core.ViewModel.DataService.Collo();
                
                Text = Caption.FRM_StopInformation;

                // This must run after ViewModel is set, because every binding reads from it.
                SetDataBindings();

                TakePictureButton.Type = "Stop";
                // Only a completed photo reaches the view model; the start event, wired in
                // InitializeComponent, can still cancel the photo.
                TakePictureButton.PictureTakenCompleted +=new EventHandler<PictureTakenEventArgs>(TakePictureButtonDefaultTakenCompleted);

                ViewModel.StatusText = "";
            }
            catch (Exception ex)
            {
                Core.Base.LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                // Cleared even on failure, so the form does not stay in the processing state.
                IsProcessing = false;
            }
        }

        private void SetDataBindings()
        {
          
            // IsProcessing
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated state follows the view model's scanner flag, so scanning can
            // be switched on or off from the view model.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // Divers
            lblInfo.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.InfoShipmentData", true, DataSourceUpdateMode.OnPropertyChanged));
            lblInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.InfoInvolvedParties", true, DataSourceUpdateMode.OnPropertyChanged));
            lblStatus.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.InfoStatus", true, DataSourceUpdateMode.OnPropertyChanged));
            lblDescription.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.InfoStatusDescription", true, DataSourceUpdateMode.OnPropertyChanged));

            // Colli 
            // -- Sum
            lblCllDebit.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.TotalColliTo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllActual.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.TotalColliDeliveredPickedExcSPN", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllDiff.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.TotalColliDiff", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllSCNDebit.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.TotalColliObjectsExcSPN", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllSCNActual.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.TotalColliObjectsDeliveredPickedExcSPN", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllSCNDiff.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.TotalColliObjectsDiff", true, DataSourceUpdateMode.OnPropertyChanged));

            //GeoCheck
            lblGeoCheckValue.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.TotalsGeoCheck", true, DataSourceUpdateMode.OnPropertyChanged));

            // The pickup button is shown only when the stop's routing type allows both delivery
            // and pickup.
            btnCreatePickupShipment.DataBindings.Add(new XBinding("Visible", ViewModel, "SelectedItem.RoutingTypeDeliveryAndPickupAllowed", true, DataSourceUpdateMode.OnPropertyChanged));
            
        }

        /// <summary>
        /// Overwrites the designer captions with localized texts; lblColli ends with a colon
        /// because its last assignment wins.
        /// </summary>
        public override void ApplyResources()
        {
            // Buttons
            btnOK.Caption = Caption.BTN_OK;
            btnCreatePickupShipment.Caption = Caption.BTN_PickupShipment;
            TakePictureButton.Caption = Caption.BTN_Photo;
            // Button OK
            btnOK.Caption = Caption.BTN_OK;
     
            // TableControl
            lblSum.Text = Common.Field_Sums;
            lblDebit.Text = Common.Field_Debit;
            lblActual.Text = Common.Field_Actual;
            lblDiff.Text = Common.Field_Difference_Short;
            lblColli.Text = Caption.LBL_Colli;
            lblColliSCN.Text = Caption.LBL_ScannedColli_Short + ":";
            lblColli.Text = Caption.LBL_Colli + ":";

        }

        private void BtnOKClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Without a valid stop ID (null item or ID of 0 or less), the form closes without setting
        /// a result and no pickup stop is created.
        /// </summary>
        private void BtnCreatePickupShipmentClick(object sender, EventArgs e)
        {
            // Switch View only when ID is a valid ID
            if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.ID > 0)
            {
                ViewModel.CreatePickupStop(ViewModel.SelectedItem.ID);
                DialogResult = DialogResult.Yes; // magic number to create a pickup shipment from form CSP
            }
            Close();
        }

        private void TakePictureButtonDefaultTakenCompleted(object sender, PictureTakenEventArgs e)
        {

            // The file name must be stored before SetPicture is called, since the view model takes
            // the picture from PictureFileName.
            ViewModel.PictureFileName = e.FileName;

            ViewModel.SetPicture();
        }

        private void TakePictureButtonDefaultTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // The photo is cancelled whenever the view model reports the picture button as
            // disabled.
            e.Cancel = !ViewModel.IsPictureButtonEnabled();
        }

        /// <summary>
        /// Both btnRestartProcess and btn use this handler.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
                // Each shipment gets an empty status list and a new empty current status, so its
                // recorded progress is cleared before the Retry result is returned.
                foreach (Core.ViewModel.DataService.Shipment sh in ViewModel.SelectedItem.ShipmentList)
                {
                    sh.ShipmentStatusList = new List<Core.ViewModel.DataService.ShipmentStatus>();
                    sh.ShipmentStatusCurrent = new Core.ViewModel.DataService.ShipmentStatus();
                }
                DialogResult = DialogResult.Retry;
                Close();
            
        }

    }
}
