using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Resource;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;

namespace Core.Gui.Base.Information
{
	partial class FormLocationInfoArticleList
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLocationInfoArticleList));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.txtWarehouseLocationSearchString = new Core.Controls.TextBoxExtended();
			this.lblWarehouseLocationSearchString = new Core.Controls.LabelExtended();
			this.gridArticleList = new Core.Controls.DataGridExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			((System.ComponentModel.ISupportInitialize)(this.gridArticleList)).BeginInit();
			this.SuspendLayout();
			// 
			// StatusBar
			// 
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0, 272);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 106;
			this.StatusBar.TabStop = false;
			// 
			// txtWarehouseLocationSearchString
			// 
			this.txtWarehouseLocationSearchString.AcceptsReturn = true;
			this.txtWarehouseLocationSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtWarehouseLocationSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtWarehouseLocationSearchString.FieldValidator = null;
			this.txtWarehouseLocationSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtWarehouseLocationSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtWarehouseLocationSearchString.IsNumeric = false;
			this.txtWarehouseLocationSearchString.Location = new System.Drawing.Point(79, 4);
			this.txtWarehouseLocationSearchString.Name = "txtWarehouseLocationSearchString";
			this.txtWarehouseLocationSearchString.Size = new System.Drawing.Size(158, 21);
			this.txtWarehouseLocationSearchString.StyleName = "TextBoxDefault";
			this.txtWarehouseLocationSearchString.TabIndex = 1;
			this.txtWarehouseLocationSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtWarehouseLocationSearchStringKeyPress);
			// 
			// lblWarehouseLocationSearchString
			// 
			this.lblWarehouseLocationSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblWarehouseLocationSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblWarehouseLocationSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblWarehouseLocationSearchString.Location = new System.Drawing.Point(4, 7);
			this.lblWarehouseLocationSearchString.Name = "lblWarehouseLocationSearchString";
			this.lblWarehouseLocationSearchString.Size = new System.Drawing.Size(85, 17);
			this.lblWarehouseLocationSearchString.StyleName = "LabelDefault";
			this.lblWarehouseLocationSearchString.TabIndex = 111;
			this.lblWarehouseLocationSearchString.TabStop = false;
			this.lblWarehouseLocationSearchString.Text = "#/Code:";
			this.lblWarehouseLocationSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
			this.lblWarehouseLocationSearchString.WordWrap = false;
			// 
			// gridArticleList
			// 
			this.gridArticleList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.gridArticleList.Location = new System.Drawing.Point(0, 30);
			this.gridArticleList.Name = "gridArticleList";
			this.gridArticleList.RowHeadersVisible = false;
			this.gridArticleList.SelectedItem = null;
			this.gridArticleList.Size = new System.Drawing.Size(240, 190);
			this.gridArticleList.StyleName = "DataGridDefault";
			this.gridArticleList.TabIndex = 1067;
			this.gridArticleList.CurrentCellChanged += new System.EventHandler(this.gridArticleList_CurrentCellChanged);
			this.gridArticleList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridArticleListKeyPress);
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "";
			this.btnBack.CaptionMargin = 0;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = null;
			this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(4, 226);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 1070;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// FormLocationInfoArticleList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.gridArticleList);
			this.Controls.Add(this.txtWarehouseLocationSearchString);
			this.Controls.Add(this.lblWarehouseLocationSearchString);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormLocationInfoArticleList";
			this.Text = "Location Info";
			((System.ComponentModel.ISupportInitialize)(this.gridArticleList)).EndInit();
			this.ResumeLayout(false);

		}
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.TextBoxExtended txtWarehouseLocationSearchString;
		private Core.Controls.LabelExtended lblWarehouseLocationSearchString;
		private Core.Controls.DataGridExtended gridArticleList;
		private Core.Controls.ButtonExtended btnBack;
	}
}
