using System;
using System.Windows.Forms;
using BRINENOR.NET.UI.Controls;
using BRINENOR.NET.LI;
using LIControls = BRINENOR.NET.UI.Controls;
using Microsoft.WindowsCE.Forms;
namespace BRINENOR.NET.UI
{
	partial class HTMLAuswahlControl
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private Panel panel1;
		private MainMenu mainMenu1;
		private InputPanel inputPanel1;
		private MenuItem btnOk;
		private TextBox txtInput;
		private WebBrowser webBrowser1;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.txtInput = new System.Windows.Forms.TextBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.btnOk = new System.Windows.Forms.MenuItem();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right);

			this.panel1.Controls.Add(this.webBrowser1);
			this.panel1.Controls.Add(this.txtInput);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 268);
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(240, 233);
			// 
			// txtInput
			//
			this.txtInput.BackColor = System.Drawing.Color.White;
			
			this.txtInput.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtInput.Location = new System.Drawing.Point(0, 233);
			this.txtInput.Multiline = true;
			this.txtInput.Name = "txtInput";
			this.txtInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtInput.Size = new System.Drawing.Size(240, 35);
			this.txtInput.TabIndex = 6;
			this.txtInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInput_KeyDown);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.btnOk);
			// 
			// btnOk
			// 
			this.btnOk.Text = "OK";
			this.btnOk.Click += new EventHandler(btnOk_Click);
			// 
			// inputPanel1
			// 
			this.inputPanel1.EnabledChanged += new EventHandler(inputPanel1_EnabledChanged);
			// 
			// HTMLAuswahlControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "HTMLAuswahlControl";
			this.Text = "frmAuswahl";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmAuswahl_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		#endregion
	}
}
