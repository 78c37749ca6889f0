using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.ViewModel;
using Core.Resource;
using Component = System.ComponentModel.Component;
using Font = System.Drawing.Font;

namespace Core.Gui.Base
{
    partial class FormTaskDetails : FormBase
    {
        #region -----[Constants]-------------------------------------------------------------------
        #endregion

        #region -----[Fields]----------------------------------------------------------------------
        #endregion

        /// <summary>
        /// btnDone and btnArrived share the spot at 191,212; the DoneVisible and ArrivedVisible
        /// bindings set which is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaskDetails));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblWarehouseTransportInfo = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.btnArrived = new Core.Controls.ButtonExtended();
            this.btnPositions = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1;
            this.StatusBar.TabStop = false;
            this.lblWarehouseTransportInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblWarehouseTransportInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWarehouseTransportInfo.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblWarehouseTransportInfo.ForeColor = System.Drawing.Color.White;
            this.lblWarehouseTransportInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWarehouseTransportInfo.Location = new System.Drawing.Point(0, 0);
            this.lblWarehouseTransportInfo.Name = "lblWarehouseTransportInfo";
            this.lblWarehouseTransportInfo.Rotate = false;
            this.lblWarehouseTransportInfo.Size = new System.Drawing.Size(240, 207);
            this.lblWarehouseTransportInfo.StyleName = "LabelValueSmallDefault";
            this.lblWarehouseTransportInfo.TabIndex = 27;
            this.lblWarehouseTransportInfo.TabStop = false;
            this.lblWarehouseTransportInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblWarehouseTransportInfo.WordWrap = false;
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(6, 212);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 28;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDone.AttentionImage")));
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "N";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDone.DisabledImage")));
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(191, 212);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 55);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 29;
            this.btnDone.Click += new System.EventHandler(this.BtnDoneClick);
            this.btnArrived.Attention = false;
            this.btnArrived.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnArrived.AttentionImage")));
            this.btnArrived.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArrived.BackgroundImage")));
            this.btnArrived.Caption = "N";
            this.btnArrived.CaptionMargin = 5;
            this.btnArrived.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArrived.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnArrived.DisabledImage")));
            this.btnArrived.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnArrived.LabelWidth = 0;
            this.btnArrived.Location = new System.Drawing.Point(191, 212);
            this.btnArrived.Name = "btnArrived";
            this.btnArrived.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnArrived.PressedImage")));
            this.btnArrived.Size = new System.Drawing.Size(40, 55);
            this.btnArrived.StretchImage = true;
            this.btnArrived.StyleName = "ButtonDefault";
            this.btnArrived.TabIndex = 30;
            this.btnArrived.Click += new System.EventHandler(this.BtnArrivedClick);
            this.btnPositions.Attention = false;
            this.btnPositions.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnPositions.AttentionImage")));
            this.btnPositions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPositions.BackgroundImage")));
            this.btnPositions.Caption = "N";
            this.btnPositions.CaptionMargin = 5;
            this.btnPositions.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPositions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnPositions.DisabledImage")));
            this.btnPositions.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPositions.LabelWidth = 0;
            this.btnPositions.Location = new System.Drawing.Point(95, 212);
            this.btnPositions.Name = "btnPositions";
            this.btnPositions.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPositions.PressedImage")));
            this.btnPositions.Size = new System.Drawing.Size(40, 55);
            this.btnPositions.StretchImage = true;
            this.btnPositions.StyleName = "ButtonDefault";
            this.btnPositions.TabIndex = 31;
            this.btnPositions.Click += new System.EventHandler(this.btnPositions_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnPositions);
            this.Controls.Add(this.btnArrived);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblWarehouseTransportInfo);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormTaskDetails";
            this.Text = "ShipmentDetails";
            this.ResumeLayout(false);
        }
    }
}
