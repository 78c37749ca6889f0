/*
 * Edits three update settings kept on ConfigurationBase: two checkboxes and a text box. The
 * constructor loads the current values into these controls. OK writes them back and closes the
 * form; Back closes it without saving. Construction runs inside an IsProcessing window, and any
 * exception is logged and swallowed, so the form can still open with some values not loaded.
 */
using System;
using System.Drawing;
using System.Resources;

using Core.Base;
using Core.Controls;

namespace Core.Gui.Base
{
	public class FormAppConfigUpdate : FormBase
	{
		private System.ComponentModel.IContainer components = null;

		#region Controls

		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.ButtonExtended btnBack;
		private Core.Controls.ButtonExtended btnOK;
		private Core.Controls.TextBoxExtended txtRemoteApplicationName;
		public Core.Controls.LabelExtended lblRemoteApplicationName;
		private Core.Controls.CheckBoxExtended chkUpdateMode;
		private Core.Controls.CheckBoxExtended chkUpdateEnabled;
		#endregion

		public FormAppConfigUpdate()
		{
			try
			{
				// IsProcessing is cleared in the finally block, so it is reset even when loading
				// the controls throws.
				IsProcessing = true;

				InitializeComponent();

				// This must follow InitializeComponent, because it writes into the controls that
				// method creates.
				Class_To_Gui();

				CloseOnEscapeKey = false;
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

		# region Business Logic
		private void Class_To_Gui()
		{
			chkUpdateMode.Checked = ConfigurationBase.UpdateMode;
			
			txtRemoteApplicationName.Text = ConfigurationBase.UpdateApplicationName;

			chkUpdateEnabled.Checked = ConfigurationBase.UpdateEnabled;
		}

		/// <summary>
		/// Values are copied as they stand, without validation; an empty text box stores an empty
		/// name.
		/// </summary>
		private void Gui_To_Class()
		{
			ConfigurationBase.UpdateMode = chkUpdateMode.Checked;

			ConfigurationBase.UpdateApplicationName = txtRemoteApplicationName.Text;

			ConfigurationBase.UpdateEnabled = chkUpdateEnabled.Checked;
		}		
		#endregion

		/// <summary>
		/// Apply language to all controls and other resources
		/// </summary>
		public override void ApplyResources()
		{
			btnOK.Caption = Core.Resource.Caption.BTN_OK;
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			// Gui_To_Class is not called here, so any edits are discarded.
			Close();
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Settings are written before Close, so the values are read from the controls while
			// the form is still open.
			Gui_To_Class();
			Close();
		}

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Core.Gui.Base.FormAppConfigUpdate));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.btnOK = new Core.Controls.ButtonExtended();
			this.txtRemoteApplicationName = new Core.Controls.TextBoxExtended();
			this.lblRemoteApplicationName = new Core.Controls.LabelExtended();
			this.chkUpdateMode = new Core.Controls.CheckBoxExtended();
			this.chkUpdateEnabled = new Core.Controls.CheckBoxExtended();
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
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "Abbruch";
			this.btnBack.CaptionMargin = 5;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(3, 216);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 55);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 108;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnOK
			// 
			this.btnOK.Attention = false;
			this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.Caption = "Ja";
			this.btnOK.CaptionMargin = 5;
			this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnOK.LabelWidth = 0;
			this.btnOK.Location = new System.Drawing.Point(197, 216);
			this.btnOK.Name = "btnOK";
			this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
			this.btnOK.Size = new System.Drawing.Size(40, 55);
			this.btnOK.StretchImage = true;
			this.btnOK.StyleName = "ButtonDefault";
			this.btnOK.TabIndex = 107;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// txtRemoteApplicationName
			// 
			this.txtRemoteApplicationName.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtRemoteApplicationName.FieldValidator = null;
			this.txtRemoteApplicationName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.txtRemoteApplicationName.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtRemoteApplicationName.IsNumeric = false;
			this.txtRemoteApplicationName.Location = new System.Drawing.Point(3, 50);
			this.txtRemoteApplicationName.Name = "txtRemoteApplicationName";
			this.txtRemoteApplicationName.Size = new System.Drawing.Size(234, 21);
			this.txtRemoteApplicationName.StyleName = "TextBoxDefault";
			this.txtRemoteApplicationName.TabIndex = 109;
			// 
			// lblRemoteApplicationName
			// 
			this.lblRemoteApplicationName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblRemoteApplicationName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblRemoteApplicationName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblRemoteApplicationName.Location = new System.Drawing.Point(3, 27);
			this.lblRemoteApplicationName.Name = "lblRemoteApplicationName";
			this.lblRemoteApplicationName.Rotate = false;
			this.lblRemoteApplicationName.Size = new System.Drawing.Size(208, 17);
			this.lblRemoteApplicationName.StyleName = "LabelDefault";
			this.lblRemoteApplicationName.TabIndex = 113;
			this.lblRemoteApplicationName.TabStop = false;
			this.lblRemoteApplicationName.Text = "RemoteApplicationName:";
			this.lblRemoteApplicationName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblRemoteApplicationName.WordWrap = false;
			// 
			// chkUpdateMode
			// 
			this.chkUpdateMode.Location = new System.Drawing.Point(3, 3);
			this.chkUpdateMode.Name = "chkUpdateMode";
			this.chkUpdateMode.Size = new System.Drawing.Size(99, 18);
			this.chkUpdateMode.StyleName = "ChkBoxDefault";
			this.chkUpdateMode.TabIndex = 116;
			this.chkUpdateMode.Text = "UpdateMode";
			// 
			// chkUpdateEnabled
			// 
			this.chkUpdateEnabled.Location = new System.Drawing.Point(108, 3);
			this.chkUpdateEnabled.Name = "chkUpdateEnabled";
			this.chkUpdateEnabled.Size = new System.Drawing.Size(129, 18);
			this.chkUpdateEnabled.StyleName = "ChkBoxDefault";
			this.chkUpdateEnabled.TabIndex = 117;
			this.chkUpdateEnabled.Text = "Update Enabled";
			// 
			// FormAppConfigUpdate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.chkUpdateEnabled);
			this.Controls.Add(this.chkUpdateMode);
			this.Controls.Add(this.lblRemoteApplicationName);
			this.Controls.Add(this.txtRemoteApplicationName);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormAppConfigUpdate";
			this.Text = "Update";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
