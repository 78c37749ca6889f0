using System;
using System.Windows.Forms;
using BRINENOR.NET.UI.Controls;
using BRINENOR.NET.LI;
using LIControls = BRINENOR.NET.UI.Controls;
using Microsoft.WindowsCE.Forms;
namespace BRINENOR.NET.UI
{
	partial class FTPControl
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
		private MainMenu mainMenu1;
		private InputPanel inputPanel1;
		private MenuItem btnCancel;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.btnCancel = new System.Windows.Forms.MenuItem();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.btnCancel);
			// 
			// btnCancel
			// 
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.Click += new EventHandler(btnCancel_Click);
			// 
			// inputPanel1
			// 
			this.inputPanel1.EnabledChanged += new EventHandler(inputPanel1_EnabledChanged);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(3, 118);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(234, 22);
			#region Label1 "FTP Übertragung"
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(68, 93);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(106, 22);
			this.label1.Text = "FTP Übertragung";
			#endregion //Label1 "FTP Übertragung"
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.progressBar1);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 268);
			// 
			// FTPControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "FTPControl";
			this.Text = "FTP";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.PromptControl_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.PromptControl_Closing);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
