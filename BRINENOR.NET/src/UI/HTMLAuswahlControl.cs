/*
 * Shows a selection list as generated HTML in a WebBrowser and returns the choice through Send.
 * setParas emits one button per key/label pair. A click reaches webBrowser1_Navigating, which
 * writes the key into txtInput. btnOk_Click, reached by OK, Enter, or directly when
 * ButtonActImmediately is set, maps the key to its 1-based Index or passes typed text through.
 * Controls are disabled once a choice is sent and re-enabled by the next setParas.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel;
using BRINENOR.NET.LI;
using Base.DeviceManager;
using System.Drawing;
using NatUpDown = BRINENOR.NET.UI.Controls.NativeUpDown;

namespace BRINENOR.NET.UI
{
	public partial class HTMLAuswahlControl : Form, IControl
	{
		/// <summary>
		/// Height that panel1 returns to while the soft keyboard is hidden.
		/// </summary>
		private int TabOriginalHeight = 0;
		private List<ParaItem> list;
		public class ParaItem
		{
			public string Key { get; set; }
			public string Value { get; set; }
			public int Index { get; set; }

			public override string ToString()
			{
				return Key + " " + Value;
			}
		}


		float _scale = 1.0f;
		bool canType = true;
		
		public HTMLAuswahlControl()
		{
			InitializeComponent();
			if (DeviceFactory.isWinCE)
			{
				this.panel1.Top = SystemInformation.MenuHeight;
				TabOriginalHeight = this.ClientSize.Height - panel1.Top;
			}
			else
				TabOriginalHeight = this.Height;

			if ( AutoScaleMode == System.Windows.Forms.AutoScaleMode.Dpi )
			{
				_scale = this.AutoScaleDimensions.Height / 96;
			}

			inputPanel1_EnabledChanged(null, null);
			if (DeviceFactory.gPlatformName == "Windows")
				this.ClientSize = new Size(480, 640);

			if (Common.Setting.ButtonActImmediately)
			{
				this.txtInput.Visible = false;
				this.txtInput.Height = 0;
			}
		}

		private void OnFButtonClickCallback( string keycode)
		{
			txtInput.Text = keycode;
		}

		public void OnFButtonClick(object sender)
		{
			ControlExtensions.OnFButtonClickStandard(this, sender, OnFButtonClickCallback );
		}
		/// <summary>
		/// paras[0] is dropped, paras[1] is the HTML shown above the list, and the rest are
		/// key/label pairs. For example, {x, "&lt;h1&gt;Pick&lt;/h1&gt;", "A", "Apple", "B",
		/// "Banana"} gives buttons "A: Apple" (Index 1) and "B: Banana" (Index 2), or "Apple" and
		/// "Banana" with ButtonActImmediately.
		/// </summary>
		public void setParas(string[] paras)
		{
			EnableControls = true;
			txtInput.Text = string.Empty;
			
			string htmltext = string.Empty;
			this.Text = "SD.NET";
			
			var paraslist = paras.ToList();
			bool odd = false;
			ParaItem para = null;
			list = new List<ParaItem>();
			try
			{
				// Drops the text from the marker on, plus the character before it. Runs of spaces,
				// tabs and form feeds collapse to one space, and newlines stay.
				if (paras[1].IndexOf("/*HIDDEN*/") > -1)
				{
					string csstext = paras[1].Substring(paras[1].IndexOf("/*HIDDEN*/"));
					csstext = csstext.Remove(0, 10);
					if (csstext.IndexOf("fontsize") > -1)
					{
						int fontSize = int.Parse(csstext.Substring(csstext.IndexOf('=') + 1));
					}
					htmltext = Regex.Replace(paraslist[1].Substring(0, paraslist[1].IndexOf("/*HIDDEN*/") - 1).Trim(), @"[ \f\t\v]+", " ").Trim();
				}
				else
				{
					htmltext = Regex.Replace(paraslist[1].Trim(), @"[ \f\t\v]+", " ").Trim();
				}
			}
			catch (Exception ex)
			{
				Base.Logging.ScanLog.err(ex);
			}

			paraslist.RemoveAt(0);
			paraslist.RemoveAt(0);
			
			// Drops an unpaired trailing key.
			int count = paraslist.Count % 2;
			if (count != 0)
				paraslist.RemoveAt(paraslist.LastIndexOf(paraslist.Last()));
			
			htmltext += "<div class=\"listcontainer\"><table>";
			int cnt = 1;
			foreach (string s in paraslist)
			{
				// Even positions create a ParaItem keyed by the entry; odd positions add the label
				// and emit a button whose link target is the bare key.
				if (odd && para != null)
				{
					para.Value = para.Key + ": " + s;
					para.Index = cnt;
					cnt++;
					if (Common.Setting.ButtonActImmediately)
					{
						if (DeviceFactory.isWinCE)
							htmltext += "<tr><td><button class=\"button\" onClick=\"window.location.href='" + para.Key + "'\">" + s + "</td></tr>";
						else
							htmltext += "<tr><td><button class=\"button\" onClick=\"location.href='" + para.Key + "'\">" + s + "</td></tr>";
					}
					else
					{
						if (DeviceFactory.isWinCE)
							htmltext += "<tr><td><button class=\"button\" onClick=\"window.location.href='" + para.Key + "'\">" + para.Key + ": " + s + "</td></tr>";
						else
							htmltext += "<tr><td><button class=\"button\" onClick=\"location.href='" + para.Key + "'\">" + para.Key + ": " + s + "</td></tr>";
					}
				}
				else
				{
					para = new ParaItem();
					para.Key = s;
					list.Add(para);
				}
				odd = !odd;
			}
			htmltext += "</table></div>";
			Uri docPath = new Uri(Program.AppPath);
			htmltext = htmltext.Replace("file://", (docPath + "//"));
			htmltext = htmltext.Replace("\n", "<br/>");

			// Detached while the page loads so loading it is not taken as a button click.
			webBrowser1.Navigating -= webBrowser1_Navigating;
			webBrowser1.DocumentText = Common.CreateHTMLPage(this.Text, htmltext);
			webBrowser1.Navigating += webBrowser1_Navigating;

			txtInput.Focus();
		}

		/// <summary>
		/// The key is whatever the target URL has beyond the current page URL. The navigation is
		/// cancelled so the list stays shown.
		/// </summary>
		private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			try
			{
				WebBrowser wb = sender as WebBrowser;
				int len = wb.Url.ToString().Length;
				txtInput.Text = e.Url.ToString().Substring(len);
				e.Cancel = true;
				if (Common.Setting.ButtonActImmediately)
				{
					btnOk_Click(null, null);
				}
			}
			catch (Exception ex)
			{
				Base.Logging.ScanLog.err(ex);
			}

		}


		private void frmAuswahl_Load(object sender, EventArgs e)
		{
			try
			{
				txtInput.Left = 0;
				txtInput.Width = webBrowser1.Width;
				// Places txtInput a DPI-scaled 5 pixels below the browser, filling the rest of the
				// form.
				txtInput.Top = webBrowser1.Top + webBrowser1.Height + (int)(5 * _scale);
				txtInput.Height = this.Height - txtInput.Top;
				txtInput.Focus();
			}
			catch (Exception ex)
			{
				Base.Logging.ScanLog.err(ex);
			}
		}

		/// <summary>
		/// The constructor calls this once to set the starting height.
		/// </summary>
		private void inputPanel1_EnabledChanged(object sender, EventArgs e)
		{
			if (!inputPanel1.Enabled)
			{
				panel1.Height = TabOriginalHeight;
			}
			else
			{

				this.panel1.Height = inputPanel1.VisibleDesktop.Height;
			}
		}

		/// <summary>
		/// After trimming CR/LF, sends the Index of the item whose key equals the text
		/// (case-sensitive), otherwise the text itself; empty input sends nothing.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				string selection = string.Empty;
				if (txtInput.Text.Length > 0)
				{
					txtInput.Text = txtInput.Text.Trim( new[] { '\r', '\n' });
					var item = list.FirstOrDefault(x => x.Key.Equals(txtInput.Text));
					if (item != null)
					{
						selection = item.Index.ToString();
					}
					else
					{
						selection = txtInput.Text;
					}
				}
				if (!string.IsNullOrEmpty(selection))
				{
					// Blocks another OK or Enter until setParas re-enables the controls.
					EnableControls = false;
					if (this.Send != null)
					{
						this.Send(this, selection);
					}
				}
			}
			catch (Exception ex)
			{
				Base.Logging.ScanLog.err("Ok", ex);
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Write-only. Children of panel1 follow their parent's Enabled state.
		/// </summary>
		public bool EnableControls
		{
			set
			{
				foreach (Control item in this.Controls)
				{
					item.Enabled = value;
				}
				foreach (MenuItem item in this.Menu.MenuItems)
				{
					item.Enabled = value;
				}
			}
		}

		private void txtInput_KeyDown(object sender, KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Enter )
			{
				e.Handled = true;
				btnOk_Click(null, null);
			}
		}

		public event SendEventHandler Send;

		public void ScanCodeReceived(string scanCode)
		{
			Controller.LastBarcode = scanCode;
		}


		delegate void setReadOnlyCallback(TextBox t, bool readOnly);
		/// <summary>
		/// Marshals through Invoke when called off the UI thread.
		/// </summary>
		public void setReadOnly( TextBox t, bool readOnly)
		{
			if  (t.InvokeRequired )
			{
				setReadOnlyCallback cb = new setReadOnlyCallback(setReadOnly);
				t.Invoke(cb, new object[] { t, readOnly });
			}
			else
				t.ReadOnly = readOnly;
		}

		public bool CanType
		{
			get { return canType; }
			set { canType = value; setReadOnly(txtInput, !canType); }
		}

		public void ExitForRestart()
		{
			Base.Logging.ScanLog.info("ExitForRestart HTMLAuswahlControl");
			this.Send(this, "1");
		}

		/// <summary>
		/// The browser is unhooked, disposed and nulled first, so a repeated Dispose skips it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (webBrowser1 != null && !webBrowser1.IsDisposed)
			{
				webBrowser1.Navigating -= this.webBrowser1_Navigating;
				webBrowser1.Dispose();
				webBrowser1 = null;
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
