/*
 * Scans collo numbers for consolidation under a master collo. The constructor builds the controls,
 * creates a view model seeded with the aviso ID and master collo number, and binds the status bar
 * and both text boxes to it. Enter in either box asks the view model to look up that box's number.
 * The view model's finish events move focus back to the collo box, and the back button closes the
 * form.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Warehousing;

namespace Core.Gui.Warehousing
{
	public class FormWarehouseColloConsolidate : Core.Gui.Base.FormBase
	{
		private System.ComponentModel.IContainer components;
        private Core.Controls.LabelExtended lblColloNr;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtColloNr;
        private Core.Controls.LabelExtended lblMasterColloNr;
        private Core.Controls.TextBoxExtended txtMasterColloNr;
        private Core.Controls.ButtonExtended btnBack;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseColloConsolidate));
			this.lblColloNr = new Core.Controls.LabelExtended();
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.txtColloNr = new Core.Controls.TextBoxExtended();
			this.lblMasterColloNr = new Core.Controls.LabelExtended();
			this.txtMasterColloNr = new Core.Controls.TextBoxExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.SuspendLayout();
			// 
			// lblColloNr
			// 
			this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblColloNr.Location = new System.Drawing.Point(20, 85);
			this.lblColloNr.Name = "lblColloNr";
			this.lblColloNr.Rotate = false;
			this.lblColloNr.Size = new System.Drawing.Size(200, 21);
			this.lblColloNr.StyleName = "LabelDefault";
			this.lblColloNr.TabIndex = 1132;
			this.lblColloNr.TabStop = false;
			this.lblColloNr.Text = "ColloNumber:";
			this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblColloNr.WordWrap = false;
			// 
			// StatusBar
			// 
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0, 272);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 1131;
			this.StatusBar.TabStop = false;
			// 
			// txtColloNr
			// 
			this.txtColloNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtColloNr.FieldValidator = null;
			this.txtColloNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.txtColloNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtColloNr.IsNumeric = false;
			this.txtColloNr.Location = new System.Drawing.Point(20, 112);
			this.txtColloNr.Name = "txtColloNr";
			this.txtColloNr.Size = new System.Drawing.Size(200, 21);
			this.txtColloNr.StyleName = "TextBoxDefault";
			this.txtColloNr.TabIndex = 1;
			this.txtColloNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloNrKeyPress);
			// 
			// lblMasterColloNr
			// 
			this.lblMasterColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblMasterColloNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblMasterColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblMasterColloNr.Location = new System.Drawing.Point(20, 22);
			this.lblMasterColloNr.Name = "lblMasterColloNr";
			this.lblMasterColloNr.Rotate = false;
			this.lblMasterColloNr.Size = new System.Drawing.Size(200, 21);
			this.lblMasterColloNr.StyleName = "LabelDefault";
			this.lblMasterColloNr.TabIndex = 1134;
			this.lblMasterColloNr.TabStop = false;
			this.lblMasterColloNr.Text = "MasterColloNumber:";
			this.lblMasterColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblMasterColloNr.WordWrap = false;
			// 
			// txtMasterColloNr
			// 
			this.txtMasterColloNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtMasterColloNr.FieldValidator = null;
			this.txtMasterColloNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.txtMasterColloNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtMasterColloNr.IsNumeric = false;
			this.txtMasterColloNr.Location = new System.Drawing.Point(20, 49);
			this.txtMasterColloNr.Name = "txtMasterColloNr";
			this.txtMasterColloNr.Size = new System.Drawing.Size(200, 21);
			this.txtMasterColloNr.StyleName = "TextBoxDefault";
			this.txtMasterColloNr.TabIndex = 2;
			this.txtMasterColloNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMasterColloNr_KeyPress);
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "1";
			this.btnBack.CaptionMargin = 5;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = null;
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(20, 201);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 55);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonSmallCaption";
			this.btnBack.TabIndex = 1135;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// FormWarehouseColloConsolidate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblMasterColloNr);
			this.Controls.Add(this.txtMasterColloNr);
			this.Controls.Add(this.lblColloNr);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.txtColloNr);
			this.Name = "FormWarehouseColloConsolidate";
			this.Text = "Start";
			this.ResumeLayout(false);
		}

        public Core.ViewModel.Warehousing.VMWarehouseColloConsolidate ViewModel { get; private set; }

        public FormWarehouseColloConsolidate(int avisoID, string masterColloNumber) {
			try
			{
				// Escape closing is off and the control box hidden, so the back button is the way
				// to close.
				this.CloseOnEscapeKey = false;
				this.ControlBox = false;
				this.InitializeComponent();

                // Created after InitializeComponent and before SetDataBindings, because the
                // bindings need both the controls and this source to exist.
                this.ViewModel = new VMWarehouseColloConsolidate {
                    AvisoID = avisoID,
                    MasterColloNumber = masterColloNumber
                };
                this.ViewModel.ColloConsolidateFinished += this.ColloConsolidateFinished;
                this.ViewModel.LookupFinished += this.ViewModel_LookupFinished;

				this.Text = Caption.FRM_Start;

				SetDataBindings();
			}
			catch (Exception ex)
			{
				// Any setup failure shows the full exception text and closes the form.
				MessageBox.Show(ex.ToString());
				this.Close();
			}
		}

        private void ViewModel_LookupFinished(object sender, EventArgs e)
        {
            txtColloNr.Focus();
        }

		public override void ApplyResources()
		{
			lblColloNr.Text = Common.Field_ColloNumber + ":";
            lblMasterColloNr.Text = Common.Field_MasterColloNumber + ":";
			
			// Integer division: with a multiplicator of 2 the label width is 75.
			int labelWidth = 150 / DataStoreManager.Multiplicator;
			btnBack.LabelWidth = labelWidth;
			btnBack.Caption = Caption.BTN_Back;
		}

		private void SetDataBindings() {
			this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
			this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

		    this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));
            // The text boxes write back on every change, so the key handlers can read the view
            // model's value instead of the box's text.
            this.txtColloNr.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtMasterColloNr.DataBindings.Add(new XBinding("Text", this.ViewModel, "MasterColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
		}

        private void TxtColloNrKeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key, so a lookup runs only when input is confirmed.
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupCollo(this.ViewModel.ColloNumber);
            }
        }
        
        private void txtMasterColloNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupCollo(this.ViewModel.MasterColloNumber);
            }
        }

        private void ColloConsolidateFinished(object sender, EventArgs e)
        {
            // Focus returns to the collo box only when no collo ID is set after consolidation.
            if (!ViewModel.ColloID.HasValue)
            {
                this.txtColloNr.Focus();
            }
        }

        private void BtnBackClick(object sender, EventArgs e)
		{
			Close();
		}
	}
}
