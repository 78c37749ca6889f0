/*
 * A dialog that confirms one offline LORRILIA shipment against a view model supplied by the
 * caller. The view model fills the shipment labels, the parcel count box and its validator, and
 * the damaged notice through bindings. The count changes by one per button press, and the damage
 * and photo actions go back to the view model. On OK with a valid count, a count of zero opens
 * FormShipmentLORRILIAOfflineMissing with the same view model, and any other count sets the
 * LORRILIA status and closes.
 */
namespace Core.Gui.Transportation
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Core.Base;
	using Core.Controls;
	using Core.Gui.Base;
	using Core.Resource;
	using Core.ViewModel;
	using Core.ViewModel.Transportation;

	public class FormShipmentLORRILIAOfflineConfirm : FormBase
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
		private Core.Controls.ButtonExtended btnIncrease;
		private Core.Controls.ButtonExtended btnOK;
		private Core.Controls.ButtonExtended btnDecrease;
		private Core.Controls.LabelExtended lblShipmentInfoInvolvedPartys;
		private Core.Controls.LabelExtended lblShipmentInfo;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.ButtonExtended btnDamaged;
		private LabelExtended lblColloDVD;
		private LabelExtended lblShipmentDamaged;
		private TakePictureButton TakePictureButton;
		private Core.Controls.TextBoxExtended txtColliLORRILIA;
		private Core.Controls.ButtonExtended btnCancel;

		#endregion
		#region Constructors and Destructors

		/// <summary>
		/// The designer container is released only when disposing is true; FormBase.Dispose runs in
		/// every case.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


		/// <summary>
		/// The captions set here are overwritten by ApplyResources, and the images come from this
		/// form's resource file.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormShipmentLORRILIAOfflineConfirm));
            this.btnIncrease = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnDecrease = new Core.Controls.ButtonExtended();
            this.lblShipmentInfoInvolvedPartys = new Core.Controls.LabelExtended();
            this.lblColloDVD = new Core.Controls.LabelExtended();
            this.lblShipmentInfo = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnDamaged = new Core.Controls.ButtonExtended();
            this.lblShipmentDamaged = new Core.Controls.LabelExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            this.txtColliLORRILIA = new Core.Controls.TextBoxExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // btnIncrease
            // 
            this.btnIncrease.Attention = false;
            this.btnIncrease.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.AttentionImage")));
            this.btnIncrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.BackgroundImage")));
            this.btnIncrease.Caption = "";
            this.btnIncrease.CaptionMargin = 0;
            this.btnIncrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.DisabledImage")));
            this.btnIncrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnIncrease.Location = new System.Drawing.Point(123, 153);
            this.btnIncrease.Name = "btnIncrease";
            this.btnIncrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.PressedImage")));
            this.btnIncrease.Size = new System.Drawing.Size(40, 40);
            this.btnIncrease.StretchImage = true;
            this.btnIncrease.StyleName = "ButtonDefault";
            this.btnIncrease.TabIndex = 4;
            this.btnIncrease.Click += new System.EventHandler(this.btnIncrease_Click);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "a";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.Location = new System.Drawing.Point(197, 209);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDecrease
            // 
            this.btnDecrease.Attention = false;
            this.btnDecrease.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.AttentionImage")));
            this.btnDecrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.BackgroundImage")));
            this.btnDecrease.Caption = "";
            this.btnDecrease.CaptionMargin = 0;
            this.btnDecrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.DisabledImage")));
            this.btnDecrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDecrease.Location = new System.Drawing.Point(3, 153);
            this.btnDecrease.Name = "btnDecrease";
            this.btnDecrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.PressedImage")));
            this.btnDecrease.Size = new System.Drawing.Size(40, 40);
            this.btnDecrease.StretchImage = true;
            this.btnDecrease.StyleName = "ButtonDefault";
            this.btnDecrease.TabIndex = 2;
            this.btnDecrease.Click += new System.EventHandler(this.btnDecrease_Click);
            // 
            // lblShipmentInfoInvolvedPartys
            // 
            this.lblShipmentInfoInvolvedPartys.BackColor = System.Drawing.Color.FromArgb(((int)(65)), ((int)(59)), ((int)(55)));
            this.lblShipmentInfoInvolvedPartys.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfoInvolvedPartys.ForeColor = System.Drawing.Color.White;
            this.lblShipmentInfoInvolvedPartys.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfoInvolvedPartys.Location = new System.Drawing.Point(3, 49);
            this.lblShipmentInfoInvolvedPartys.Name = "lblShipmentInfoInvolvedPartys";
            this.lblShipmentInfoInvolvedPartys.Size = new System.Drawing.Size(234, 83);
            this.lblShipmentInfoInvolvedPartys.StyleName = "LabelDefault";
            this.lblShipmentInfoInvolvedPartys.TabIndex = 1068;
            this.lblShipmentInfoInvolvedPartys.TabStop = false;
            this.lblShipmentInfoInvolvedPartys.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentInfoInvolvedPartys.WordWrap = false;
            // 
            // lblColloDVD
            // 
            this.lblColloDVD.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloDVD.ForeColor = System.Drawing.Color.FromArgb(((int)(220)), ((int)(220)), ((int)(220)));
            this.lblColloDVD.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloDVD.Location = new System.Drawing.Point(3, 134);
            this.lblColloDVD.Name = "lblColloDVD";
            this.lblColloDVD.Size = new System.Drawing.Size(93, 19);
            this.lblColloDVD.StyleName = "LabelDefault";
            this.lblColloDVD.TabIndex = 1067;
            this.lblColloDVD.TabStop = false;
            this.lblColloDVD.Text = "Colli beladen:";
            this.lblColloDVD.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloDVD.WordWrap = false;

            // 
            // lblShipmentInfo
            // 
            this.lblShipmentInfo.BackColor = System.Drawing.Color.FromArgb(((int)(65)), ((int)(59)), ((int)(55)));
            this.lblShipmentInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfo.ForeColor = System.Drawing.Color.White;
            this.lblShipmentInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfo.Location = new System.Drawing.Point(3, 2);
            this.lblShipmentInfo.Name = "lblShipmentInfo";
            this.lblShipmentInfo.Size = new System.Drawing.Size(234, 41);
            this.lblShipmentInfo.StyleName = "LabelDefault";
            this.lblShipmentInfo.TabIndex = 1066;
            this.lblShipmentInfo.TabStop = false;
            this.lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentInfo.WordWrap = false;

            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(95)), ((int)(89)), ((int)(85)));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1074;

            // 
            // btnDamaged
            // 
            this.btnDamaged.Attention = false;
            this.btnDamaged.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.AttentionImage")));
            this.btnDamaged.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.BackgroundImage")));
            this.btnDamaged.Caption = "a";
            this.btnDamaged.CaptionMargin = 5;
            this.btnDamaged.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDamaged.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.DisabledImage")));
            this.btnDamaged.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDamaged.Location = new System.Drawing.Point(123, 209);
            this.btnDamaged.Name = "btnDamaged";
            this.btnDamaged.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.PressedImage")));
            this.btnDamaged.Size = new System.Drawing.Size(40, 55);
            this.btnDamaged.StretchImage = true;
            this.btnDamaged.StyleName = "ButtonDefault";
            this.btnDamaged.TabIndex = 6;
            this.btnDamaged.Click += new System.EventHandler(this.btnDamaged_Click);
            // 
            // lblShipmentDamaged
            // 
            this.lblShipmentDamaged.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipmentDamaged.ForeColor = System.Drawing.Color.FromArgb(((int)(220)), ((int)(220)), ((int)(220)));
            this.lblShipmentDamaged.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentDamaged.Location = new System.Drawing.Point(3, 193);
            this.lblShipmentDamaged.Name = "lblShipmentDamaged";
            this.lblShipmentDamaged.Size = new System.Drawing.Size(167, 14);
            this.lblShipmentDamaged.StyleName = "LabelDefault";
            this.lblShipmentDamaged.TabIndex = 1082;
            this.lblShipmentDamaged.TabStop = false;
            this.lblShipmentDamaged.Text = "Sendung beschädigt!";
            this.lblShipmentDamaged.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentDamaged.WordWrap = false;
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "a";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new System.Drawing.Point(77, 209);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
            this.TakePictureButton.TabIndex = 5;
            // 
            // txtColliLORRILIA
            // 
            this.txtColliLORRILIA.DisabledBackColor = System.Drawing.Color.Gray;
            this.txtColliLORRILIA.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.txtColliLORRILIA.InvalidValueBackColor = System.Drawing.Color.Red;
            this.txtColliLORRILIA.IsNumeric = true;
            this.txtColliLORRILIA.Location = new System.Drawing.Point(58, 160);
            this.txtColliLORRILIA.Name = "txtColliLORRILIA";
            this.txtColliLORRILIA.Size = new System.Drawing.Size(49, 27);
            this.txtColliLORRILIA.StyleName = "TextBoxLarge";
            this.txtColliLORRILIA.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Attention = false;
            this.btnCancel.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.AttentionImage")));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Caption = "a";
            this.btnCancel.CaptionMargin = 5;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.DisabledImage")));
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnCancel.Location = new System.Drawing.Point(3, 209);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(40, 55);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "ButtonDefault";
            this.btnCancel.TabIndex = 1083;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormShipmentLORRILIAOfflineConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtColliLORRILIA);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.lblShipmentDamaged);
            this.Controls.Add(this.btnDamaged);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnIncrease);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDecrease);
            this.Controls.Add(this.lblShipmentInfoInvolvedPartys);
            this.Controls.Add(this.lblColloDVD);
            this.Controls.Add(this.lblShipmentInfo);
            this.Name = "frmShipmentLORRILIAOfflineConfirm";
            this.Text = "Shipment Confirm";
            this.ResumeLayout(false);

		}

		#endregion


        /// <summary>
        /// Set once in the constructor and shared with FormShipmentLORRILIAOfflineMissing.
        /// </summary>
        public Core.ViewModel.Transportation.VMShipmentLORRILIAOfflineProcess ViewModel
        {
            get;
            private set;
        }
        
        public FormShipmentLORRILIAOfflineConfirm(Core.ViewModel.Transportation.VMShipmentLORRILIAOfflineProcess viewmodel)
        {
            try
            {
                // The finally block clears this flag again, even when setup throws.
                this.IsProcessing = true;

                // The view model comes from the caller and is handed on to
                // FormShipmentLORRILIAOfflineMissing, so disposing this form must leave it alive.
                this.DisposeViewModelOnFormDispose = false;

                this.InitializeComponent();

                this.ViewModel = viewmodel;
                // InitConfirm runs before SetDataBindings, so the bindings first read the state it
                // prepares.
                this.ViewModel.InitConfirm();
                this.SetDataBindings();

                this.ViewModel.StatusText = String.Empty;
				this.Text = Core.Resource.Caption.FRM_ShipmentLORRILIAConfirm;
				// A copy of the selected item is kept in PreviousSelectedItem, taken after
				// InitConfirm.
				this.ViewModel.PreviousSelectedItem = this.ViewModel.SelectedItem.Clone();

				this.TakePictureButton.Type = "Stop";
				TakePictureButton.PictureTakenCompleted += new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakenCompleted);
				TakePictureButton.PictureTakeStarted += new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakeStarted);

			}
			catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }
        
        private void SetDataBindings()
        {
            // Changes to the form's IsProcessing are pushed into the view model as they happen.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));

            this.ViewModel.IsScannerEnabled = false;
            // One-way only (Never), and a null status is shown as an empty string.
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.Never, string.Empty));
            this.lblShipmentInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "SelectedItem.InfoShipmentData", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblShipmentInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", this.ViewModel, "SelectedItem.InfoInvolvedParties", true, DataSourceUpdateMode.OnPropertyChanged));

            // Edits go straight back to CurrentShipment, and the bound validator decides when the
            // box turns red.
            this.txtColliLORRILIA.DataBindings.Add(new XBinding("Text", this.ViewModel, "SelectedItem.CurrentShipment.NumberOfColliLORRILIA", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtColliLORRILIA.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "ColloLORRILIAValidator", true, DataSourceUpdateMode.OnPropertyChanged));
			this.lblShipmentDamaged.DataBindings.Add(new XBinding("Visible", this.ViewModel, "SelectedItem.CurrentShipment.Damaged", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		/// <summary>
		/// Replaces the designer text with localized resource strings.
		/// </summary>
		public override void ApplyResources()
		{
			this.lblColloDVD.Text = Core.Resource.Common.Field_ColloLORRILIA;
			this.lblShipmentDamaged.Text = Core.Resource.SystemMessage.Message_ShipmentDamaged;
			this.btnCancel.Caption = Core.Resource.Caption.BTN_Cancel;
			this.btnDamaged.Caption = Core.Resource.Caption.BTN_DMG;
			this.TakePictureButton.Caption = Core.Resource.Caption.BTN_Photo;
			this.btnOK.Caption = Core.Resource.Caption.BTN_OK;
		}
        #region Event Handlers

        private void btnDecrease_Click(object sender, EventArgs e)
        {
            // The step is always one parcel. Any lower limit on the count is left to
            // ChangeNumberOfColliLORRILIA.
            this.ViewModel.ChangeNumberOfColliLORRILIA(-1);
        }

        private void btnIncrease_Click(object sender, EventArgs e)
        {
            this.ViewModel.ChangeNumberOfColliLORRILIA(1);
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
			this.IsProcessing = true;

			// If validation fails, nothing further happens and the dialog stays open.
			if (this.ViewModel.ColloLORRILIAValidator.Validate())
			{
			    // The check reads SelectedItem.NumberOfColliLORRILIA, while the text box is bound
			    // to SelectedItem.CurrentShipment.NumberOfColliLORRILIA.
			    if (this.ViewModel.SelectedItem.NumberOfColliLORRILIA == 0)
			    {
					// This form closes with OK only if the missing-parcels dialog returns OK;
					// otherwise it stays open.
					if (this.ShowFormModal(new FormShipmentLORRILIAOfflineMissing(ViewModel)) == DialogResult.OK)
					{
						this.DialogResult = DialogResult.OK;
						this.Close();
					}
									  
			    }
			    else
			    {
			        this.ViewModel.ShipmentSetStatusLORRILIA();
			        this.DialogResult = DialogResult.OK;
			        // This path sets the LORRILIA status before closing and uses
			        // CloseOnChildWindowClose, while the zero-count path calls Close directly.
			        this.CloseOnChildWindowClose();
			    }
			}

			this.IsProcessing = false;
        }

	    private void btnDamaged_Click(object sender, EventArgs e)
	    {
			// Refresh follows the status change so bound controls such as the damaged label can
			// read the new value.
			this.ViewModel.ShipmentSetStatusDMG();
			this.ViewModel.Refresh();
	    }

		private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
		{
			// The file name is stored before SetPicture is called.
			this.ViewModel.PictureFileName = e.FileName;
			this.ViewModel.SetPicture();
		}

		private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
		{
			// Cancel takes the value of IsPictureButtonEnabled directly, so a true result cancels
			// taking the picture.
			e.Cancel = this.ViewModel.IsPictureButtonEnabled();
			e.Type = this.ViewModel.GetPictureType();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The Cancel result is set before the status text is updated and the form closes.
			this.DialogResult = DialogResult.Cancel;
			this.ViewModel.SetSdgStatusText();

			this.Close();
		}
		#endregion


		/// <summary>
		/// The return value is the LoadingScanFinished flag of the shared transport store.
		/// </summary>
		public override bool CheckAutoCloseOnChildWindowClose()
		{
			if (DataStoreTransport.Transport.LoadingScanFinished == true)
			{
				return true;
			}
			return false;
		}


    }
}
