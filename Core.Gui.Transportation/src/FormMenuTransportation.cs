/*
 * A transport menu screen with three menu buttons (tour start, tour end and shipment list) and a
 * back button that closes it. The constructor builds the controls, attaches the supplied view
 * model and then binds the form's busy flag and each menu button's Enabled state to flags on that
 * view model. Menu clicks open further forms through ShowForm. ApplyResources swaps the captions
 * for localized ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
	public class FormMenuTransportation : FormBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox Logo;
		private ButtonExtended btnMenuShipmentList;
		private ButtonExtended btnMenuTourEnd;
		private ButtonExtended btnMenuTourStart;
		private ButtonExtended btnBack;

        protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
			{
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
        /// <summary>
        /// Creates the logo and four buttons, loads their images from the form's resource file by
        /// key and wires each Click to its handler, all while layout is suspended.
        /// </summary>
        void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenuTransportation));
            this.Logo = new System.Windows.Forms.PictureBox();
            this.btnMenuShipmentList = new ButtonExtended();
            this.btnMenuTourEnd = new ButtonExtended();
            this.btnMenuTourStart = new ButtonExtended();
            this.btnBack = new ButtonExtended();
            this.SuspendLayout();
            // 
            // Logo
            // 
            this.Logo.Image = ((System.Drawing.Image)(resources.GetObject("Logo.Image")));
            this.Logo.Location = new System.Drawing.Point(111, 267);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(129, 27);
            this.Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // btnMenuShipmentList
            // 
            this.btnMenuShipmentList.Attention = false;
            this.btnMenuShipmentList.AttentionImage = null;
            this.btnMenuShipmentList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuShipmentList.BackgroundImage")));
            this.btnMenuShipmentList.Caption = "Shipment";
            this.btnMenuShipmentList.CaptionMargin = 5;
            this.btnMenuShipmentList.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuShipmentList.DisabledImage = null;
            this.btnMenuShipmentList.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuShipmentList.LabelWidth = 0;
            this.btnMenuShipmentList.Location = new System.Drawing.Point(92, 36);
            this.btnMenuShipmentList.Name = "btnMenuShipmentList";
            this.btnMenuShipmentList.PressedImage = null;
            this.btnMenuShipmentList.Size = new System.Drawing.Size(52, 65);
            this.btnMenuShipmentList.StretchImage = true;
            this.btnMenuShipmentList.StyleName = "ButtonDefault";
            this.btnMenuShipmentList.TabIndex = 1;
            this.btnMenuShipmentList.Click += new System.EventHandler(this.BtnMenuShipmentListClick);
            // 
            // btnMenuTourEnd
            // 
            this.btnMenuTourEnd.Attention = false;
            this.btnMenuTourEnd.AttentionImage = null;
            this.btnMenuTourEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTourEnd.BackgroundImage")));
            this.btnMenuTourEnd.Caption = "End";
            this.btnMenuTourEnd.CaptionMargin = 5;
            this.btnMenuTourEnd.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuTourEnd.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTourEnd.DisabledImage")));
            this.btnMenuTourEnd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuTourEnd.LabelWidth = 0;
            this.btnMenuTourEnd.Location = new System.Drawing.Point(171, 36);
            this.btnMenuTourEnd.Name = "btnMenuTourEnd";
            this.btnMenuTourEnd.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTourEnd.PressedImage")));
            this.btnMenuTourEnd.Size = new System.Drawing.Size(52, 65);
            this.btnMenuTourEnd.StretchImage = true;
            this.btnMenuTourEnd.StyleName = "ButtonDefault";
            this.btnMenuTourEnd.TabIndex = 1015;
            this.btnMenuTourEnd.Click += new System.EventHandler(this.BtnMenuTourEndClick);
            // 
            // btnMenuTourStart
            // 
            this.btnMenuTourStart.Attention = false;
            this.btnMenuTourStart.AttentionImage = null;
            this.btnMenuTourStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTourStart.BackgroundImage")));
            this.btnMenuTourStart.Caption = "Start";
            this.btnMenuTourStart.CaptionMargin = 5;
            this.btnMenuTourStart.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuTourStart.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTourStart.DisabledImage")));
            this.btnMenuTourStart.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuTourStart.LabelWidth = 0;
            this.btnMenuTourStart.Location = new System.Drawing.Point(12, 36);
            this.btnMenuTourStart.Name = "btnMenuTourStart";
            this.btnMenuTourStart.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTourStart.PressedImage")));
            this.btnMenuTourStart.Size = new System.Drawing.Size(52, 65);
            this.btnMenuTourStart.StretchImage = true;
            this.btnMenuTourStart.StyleName = "ButtonDefault";
            this.btnMenuTourStart.TabIndex = 1013;
            this.btnMenuTourStart.Click += new System.EventHandler(this.BtnMenuTourStartClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(8, 215);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(52, 52);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1079;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // FormMenuTransportation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnMenuTourEnd);
            this.Controls.Add(this.btnMenuTourStart);
            this.Controls.Add(this.Logo);
            this.Controls.Add(this.btnMenuShipmentList);
            this.Name = "FormMenuTransportation";
            this.Text = "Menu Transport";
            this.ResumeLayout(false);
        }
		
		public VMStartMenu ViewModel { get; private set; }
		
		/// <summary>
		/// Delegates to the main constructor with a newly created VMStartMenu.
		/// </summary>
		public FormMenuTransportation():this(new VMStartMenu())
		{			
		}
		
		public FormMenuTransportation(VMStartMenu viewModel)
		{
			try
			{
				// The form is flagged busy while it is being built.
				IsProcessing=true;
				
				// The form never disposes the view model it is given, so whoever supplies it keeps
				// ownership and must dispose it.
				DisposeViewModelOnFormDispose=false;
				
		        InitializeComponent();
				
				ViewModel=viewModel;
				
				// Bindings read ViewModel, so they must be added after it is assigned; otherwise
				// they would bind to null.
				SetDataBindings();
			}
			catch(Exception err)
			{
				// Construction errors are logged and shown rather than rethrown, so a half-built
				// form can still be returned.
				LogManagerBase.WriteToLog(err);
				
				MessageBox.Show(err.ToString());
			}
			finally
			{
				// The busy flag is always cleared here, even when setup failed, so the form stays
				// usable.
				IsProcessing=false;
			}
		}
		
		public override void ApplyResources()
		{
			// These localized captions replace the fixed designer captions.
			Text=Caption.FRM_TransportMenu;
			
			btnMenuTourStart.Caption=Caption.BTN_TourStart;
			
			btnMenuShipmentList.Caption=Caption.BTN_Shipment;
			
			btnMenuTourEnd.Caption=Caption.BTN_TourEnd;
		}
		
		private void SetDataBindings()
		{
			// The form's busy flag is tied to the view model's flag, which is pushed back to the
			// view model on validation rather than on every change.
			DataBindings.Add(new XBinding("IsProcessing",ViewModel,"IsProcessing",false,DataSourceUpdateMode.OnValidation));
			
			// Each button's enabled state follows the view model flag, updating whenever that flag
			// changes.
			btnMenuTourStart.DataBindings.Add(new XBinding("Enabled",ViewModel,"MenuTourStartEnabled",true,DataSourceUpdateMode.OnPropertyChanged));
			
			btnMenuTourEnd.DataBindings.Add(new XBinding("Enabled",ViewModel,"MenuTourEndEnabled",true,DataSourceUpdateMode.OnPropertyChanged));
			
			btnMenuShipmentList.DataBindings.Add(new XBinding("Enabled",ViewModel,"MenuShipmentListEnabled",true,DataSourceUpdateMode.OnPropertyChanged));
		}
		
		public void ShowMenuTourStart()
		{
			// Both tour forms receive the shared DataStoreTransport.Transport, while the shipment
			// list form is created without arguments.
			ShowForm(new FormTourStart(DataStoreTransport.Transport));
		}
		
		public void ShowMenuTourEnd()
		{
			ShowForm(new FormTourEnd(DataStoreTransport.Transport));
		}
		
		private void BtnMenuTourStartClick(object sender, EventArgs e)
		{
			ShowMenuTourStart();
		}
		
		private void BtnMenuTourEndClick(object sender, EventArgs e)
		{
			ShowMenuTourEnd();
		}
		
		private void BtnMenuShipmentListClick(object sender, EventArgs e)
		{
			ShowForm(new FormStopList());
		}
		
		private void BtnBackClick(object sender, EventArgs e)
		{
			// Back only closes this menu and does nothing with the view model.
			Close();
		}
	}
}
