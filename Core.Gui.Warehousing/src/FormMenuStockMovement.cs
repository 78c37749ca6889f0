/*
 * A warehouse menu form shows six caption buttons and a logo. Each operation button opens a new
 * stock movement form through ShowForm, and the back button closes the menu. The constructor
 * builds the controls, hides the collo relocation button for the Solrezo client, sets the
 * localized title and calls CheckAccessRights. CheckAccessRights sets the visibility of the five
 * operation buttons from the session's rights. ApplyResources separately replaces captions and
 * label widths.
 */
namespace Core.Gui.Warehousing
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	using Core.Base;
	using Core.Controls;
	using Core.Resource;

	/// <summary>
	/// Menu form that opens the stock movement forms, one button per operation.
	/// </summary>
	public class FormMenuStockMovement : Core.Gui.Base.FormBase
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The container is disposed only on explicit disposal, when disposing is true; the base
		/// form is disposed in every case.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private System.Windows.Forms.PictureBox Logo;
		private Core.Controls.ButtonExtended btnMenuArticleStockMovement;
        private Core.Controls.ButtonExtended btnMenuColloStockMovement;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnMenuArticleStockMovementBatch;
        private Core.Controls.ButtonExtended btnSplitCollo;
        private Core.Controls.ButtonExtended btnColloConsolidate;

		#region Construction and Destruction
		/// <summary>
		/// The buttons form a two-column grid at x 10 and 107, with rows at y 21, 108 and 195, and
		/// the logo sits below them. The Click handlers are wired here, so renaming a handler
		/// method means updating its hookup in this method.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenuStockMovement));
            this.Logo = new System.Windows.Forms.PictureBox();
            this.btnMenuArticleStockMovement = new Core.Controls.ButtonExtended();
            this.btnMenuColloStockMovement = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnMenuArticleStockMovementBatch = new Core.Controls.ButtonExtended();
            this.btnSplitCollo = new Core.Controls.ButtonExtended();
            this.btnColloConsolidate = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // Logo
            // 
            this.Logo.Image = ((System.Drawing.Image)(resources.GetObject("Logo.Image")));
            this.Logo.Location = new System.Drawing.Point(111, 267);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(129, 27);
            this.Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // btnMenuArticleStockMovement
            // 
            this.btnMenuArticleStockMovement.Attention = false;
            this.btnMenuArticleStockMovement.AttentionImage = null;
            this.btnMenuArticleStockMovement.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleStockMovement.BackgroundImage")));
            this.btnMenuArticleStockMovement.Caption = "Artikel umlagern";
            this.btnMenuArticleStockMovement.CaptionMargin = 5;
            this.btnMenuArticleStockMovement.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuArticleStockMovement.DisabledImage = null;
            this.btnMenuArticleStockMovement.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuArticleStockMovement.LabelWidth = 0;
            this.btnMenuArticleStockMovement.Location = new System.Drawing.Point(10, 21);
            this.btnMenuArticleStockMovement.Name = "btnMenuArticleStockMovement";
            this.btnMenuArticleStockMovement.PressedImage = null;
            this.btnMenuArticleStockMovement.Size = new System.Drawing.Size(52, 65);
            this.btnMenuArticleStockMovement.StretchImage = true;
            this.btnMenuArticleStockMovement.StyleName = "ButtonSmallCaption";
            this.btnMenuArticleStockMovement.TabIndex = 40;
            this.btnMenuArticleStockMovement.Click += new System.EventHandler(this.BtnMenuArticleStockMovementClick);
            // 
            // btnMenuColloStockMovement
            // 
            this.btnMenuColloStockMovement.Attention = false;
            this.btnMenuColloStockMovement.AttentionImage = null;
            this.btnMenuColloStockMovement.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuColloStockMovement.BackgroundImage")));
            this.btnMenuColloStockMovement.Caption = "Collo umlagern";
            this.btnMenuColloStockMovement.CaptionMargin = 5;
            this.btnMenuColloStockMovement.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuColloStockMovement.DisabledImage = null;
            this.btnMenuColloStockMovement.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuColloStockMovement.LabelWidth = 0;
            this.btnMenuColloStockMovement.Location = new System.Drawing.Point(107, 21);
            this.btnMenuColloStockMovement.Name = "btnMenuColloStockMovement";
            this.btnMenuColloStockMovement.PressedImage = null;
            this.btnMenuColloStockMovement.Size = new System.Drawing.Size(52, 65);
            this.btnMenuColloStockMovement.StretchImage = true;
            this.btnMenuColloStockMovement.StyleName = "ButtonSmallCaption";
            this.btnMenuColloStockMovement.TabIndex = 1004;
            this.btnMenuColloStockMovement.Click += new System.EventHandler(this.BtnMenuColloStockMovementClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Zurück";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(10, 195);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(52, 65);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1081;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnMenuArticleStockMovementBatch
            // 
            this.btnMenuArticleStockMovementBatch.Attention = false;
            this.btnMenuArticleStockMovementBatch.AttentionImage = null;
            this.btnMenuArticleStockMovementBatch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleStockMovementBatch.BackgroundImage")));
            this.btnMenuArticleStockMovementBatch.Caption = "Artikel umlagern";
            this.btnMenuArticleStockMovementBatch.CaptionMargin = 5;
            this.btnMenuArticleStockMovementBatch.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuArticleStockMovementBatch.DisabledImage = null;
            this.btnMenuArticleStockMovementBatch.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuArticleStockMovementBatch.LabelWidth = 0;
            this.btnMenuArticleStockMovementBatch.Location = new System.Drawing.Point(10, 108);
            this.btnMenuArticleStockMovementBatch.Name = "btnMenuArticleStockMovementBatch";
            this.btnMenuArticleStockMovementBatch.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleStockMovementBatch.PressedImage")));
            this.btnMenuArticleStockMovementBatch.Size = new System.Drawing.Size(52, 65);
            this.btnMenuArticleStockMovementBatch.StretchImage = true;
            this.btnMenuArticleStockMovementBatch.StyleName = "ButtonSmallCaption";
            this.btnMenuArticleStockMovementBatch.TabIndex = 1083;
            this.btnMenuArticleStockMovementBatch.Click += new System.EventHandler(this.BtnMenuArticleStockMovementBatchClick);
            // 
            // btnSplitCollo
            // 
            this.btnSplitCollo.Attention = false;
            this.btnSplitCollo.AttentionImage = null;
            this.btnSplitCollo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSplitCollo.BackgroundImage")));
            this.btnSplitCollo.Caption = "Collo aufteilen";
            this.btnSplitCollo.CaptionMargin = 5;
            this.btnSplitCollo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnSplitCollo.DisabledImage = null;
            this.btnSplitCollo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnSplitCollo.LabelWidth = 0;
            this.btnSplitCollo.Location = new System.Drawing.Point(107, 108);
            this.btnSplitCollo.Name = "btnSplitCollo";
            this.btnSplitCollo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnSplitCollo.PressedImage")));
            this.btnSplitCollo.Size = new System.Drawing.Size(52, 65);
            this.btnSplitCollo.StretchImage = true;
            this.btnSplitCollo.StyleName = "ButtonSmallCaption";
            this.btnSplitCollo.TabIndex = 1085;
            this.btnSplitCollo.Click += new System.EventHandler(this.btnSplitCollo_Click);
            // 
            // btnColloConsolidate
            // 
            this.btnColloConsolidate.Attention = false;
            this.btnColloConsolidate.AttentionImage = null;
            this.btnColloConsolidate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloConsolidate.BackgroundImage")));
            this.btnColloConsolidate.Caption = "Collo aufteilen";
            this.btnColloConsolidate.CaptionMargin = 5;
            this.btnColloConsolidate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloConsolidate.DisabledImage = null;
            this.btnColloConsolidate.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnColloConsolidate.LabelWidth = 0;
            this.btnColloConsolidate.Location = new System.Drawing.Point(107, 195);
            this.btnColloConsolidate.Name = "btnColloConsolidate";
            this.btnColloConsolidate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloConsolidate.PressedImage")));
            this.btnColloConsolidate.Size = new System.Drawing.Size(52, 65);
            this.btnColloConsolidate.StretchImage = true;
            this.btnColloConsolidate.StyleName = "ButtonSmallCaption";
            this.btnColloConsolidate.TabIndex = 1087;
            this.btnColloConsolidate.Click += new System.EventHandler(this.btnColloConsolidate_Click);
            // 
            // FormMenuStockMovement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnColloConsolidate);
            this.Controls.Add(this.btnSplitCollo);
            this.Controls.Add(this.btnMenuArticleStockMovementBatch);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnMenuColloStockMovement);
            this.Controls.Add(this.btnMenuArticleStockMovement);
            this.Controls.Add(this.Logo);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Name = "FormMenuStockMovement";
            this.Text = "Stock Movement Menu";
            this.ResumeLayout(false);

		}

		public FormMenuStockMovement()
		{
			try
			{
				// IsProcessing stays set while the controls are built, and the finally block
				// clears it even when construction fails.
				IsProcessing = true;
                InitializeComponent();

                
                //Gui spezifische Anpassungen pro Mandanten
                if (Core.Base.ConfigurationBase.ClientID == (int)ClientTypes.Solrezo)
                {
                    // CheckAccessRights repeats this client check, so the button stays hidden
                    // whenever rights are checked again.
                    btnMenuColloStockMovement.Visible = false;
                }

                // The localized caption replaces the title set in InitializeComponent.
                Text = Caption.BTN_SM_Relocate;

				CheckAccessRights();
			}
			catch (Exception ex)
			{
				// A failure is logged and shown, not rethrown, so the form is still created and
				// may be only partly set up.
				LogManagerBase.WriteToLog(ex);
			    MessageBox.Show(ex.ToString());
			}
			finally
			{
				IsProcessing = false;
			}
		}
		#endregion
		public void CheckAccessRights()
		{
            // Each call sets every button's visibility again from the current session's rights, so
            // a revoked right hides its button on the next call.
            btnMenuArticleStockMovementBatch.Visible = ViewModel.DataService.Session.CheckAccessRight(ViewModel.DataService.AccessRights.StockMovementBatch);
            btnMenuArticleStockMovement.Visible = ViewModel.DataService.Session.CheckAccessRight(ViewModel.DataService.AccessRights.StockMovementArticle);
            // The client check comes first, so for Solrezo the session right is never queried.
            btnMenuColloStockMovement.Visible = Core.Base.ConfigurationBase.ClientID != (int)ClientTypes.Solrezo && ViewModel.DataService.Session.CheckAccessRight(ViewModel.DataService.AccessRights.StockMovementCollo);
            btnSplitCollo.Visible = ViewModel.DataService.Session.CheckAccessRight(ViewModel.DataService.AccessRights.CollosplitWarehouse);
            btnColloConsolidate.Visible = ViewModel.DataService.Session.CheckAccessRight(ViewModel.DataService.AccessRights.WarehouseLocationAssign);
		}

        public override void ApplyResources()
        {
            //Text
            btnMenuArticleStockMovement.Caption = Caption.BTN_ArticleRelocate;
            btnMenuColloStockMovement.Caption = Caption.BTN_ColloRelocate;
            btnMenuArticleStockMovementBatch.Caption = Caption.BTN_ArticleStockMovementBatch;
            // btnSplitCollo gets no caption here and keeps the one set in InitializeComponent.
            btnColloConsolidate.Caption = Caption.BTN_ColloConsolidate;
            btnBack.Caption = Caption.BTN_Back;

            // The label width scales down with the Multiplicator; for example, a Multiplicator of
            // 2 gives 200 / 2 = 100.
            btnMenuArticleStockMovement.LabelWidth = 200 / ViewModel.DataStoreManager.Multiplicator;
            btnMenuColloStockMovement.LabelWidth = 200 / ViewModel.DataStoreManager.Multiplicator;
            btnMenuArticleStockMovementBatch.LabelWidth = 200 / ViewModel.DataStoreManager.Multiplicator;
            btnSplitCollo.LabelWidth = 200 / ViewModel.DataStoreManager.Multiplicator;
            btnColloConsolidate.LabelWidth = 200 / ViewModel.DataStoreManager.Multiplicator;
            btnBack.LabelWidth = 200 / ViewModel.DataStoreManager.Multiplicator;
        }
        private void BtnMenuColloStockMovementClick(object sender, EventArgs e)
        {
            // Each click creates a new form instance, so no state carries over from an earlier
            // opening.
            ShowForm(new FormWarehouseColloRelocate());
        }

        private void BtnMenuArticleStockMovementClick(object sender, EventArgs e)
        {
            // The client configuration decides which article relocation form opens; without the
            // setting, FormArticleStockMovement is used.
            if (ViewModel.Configuration.IsClientConfigSet(ViewModel.ClientConfigNames.UseArticleStockMovementPositionSearchMask))
            {
                ShowForm(new FormArticleStockMovementNew());
            }
            else
            {
                ShowForm(new FormArticleStockMovement());
            }
        }

        private void BtnMenuArticleStockMovementBatchClick(object sender, EventArgs e)
        {
            ShowForm(new FormArticleStockMovementBatch());
        }

        private void btnSplitCollo_Click(object sender, EventArgs e)
        {
            ShowForm(new FormColloSplit());
        }
        private void btnColloConsolidate_Click(object sender, EventArgs e)
        {
            // The consolidate form is always opened with 0 and an empty string as its arguments.
            ShowForm(new FormWarehouseColloConsolidate(0, ""));
        }
        
        private void BtnBackClick(object sender, EventArgs e)
        {
            // The back button has no access-right check in CheckAccessRights, so it is always
            // visible.
            Close();
        }   
	}
}
