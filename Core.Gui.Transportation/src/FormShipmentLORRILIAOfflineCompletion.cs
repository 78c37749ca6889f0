/*
 * Shows a summary screen of debit, actual and difference totals for shipments, colli and scanned
 * colli, plus a single SPN colli value, all read from a VMShipmentLORRILIAOfflineProcess through
 * data bindings. The constructor builds the controls, stores the view model and only then wires
 * the bindings, with IsProcessing raised during setup. OK runs FinishLORRILIA on the view model
 * and closes with DialogResult.OK, while Back closes with Cancel. Whether the form closes on its
 * own when a child window closes depends on the shared
 * DataStoreTransport.Transport.LoadingScanFinished flag.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Transportation;

#endregion

namespace Core.Gui.Transportation
{
	/// <summary>
	/// Methoden für die Ansicht der LORRILIA Fertigstellung
	/// </summary>
	public class FormShipmentLORRILIAOfflineCompletion : Base.FormBase
	{
		#region Fields

		/// <summary>
		/// Released in Dispose; InitializeComponent never assigns it, so it stays null and the null
		/// check there skips it.
		/// </summary>
		private IContainer components;
		private LabelExtended lblSum;
		private StatusBarExtended StatusBar;
	    private ButtonExtended btnOK;
	    private ButtonExtended btnBack;
	    private LabelExtended lblDebit;
	    private LabelExtended lblActual;
	    private LabelExtended lblDiff;
	    private LabelExtended lblShpDiff;
	    private LabelExtended lblShpActual;
	    private LabelExtended lblShpDebit;
	    private LabelExtended lblShipments;
	    private LabelExtended lblCllDiff;
	    private LabelExtended lblCllActual;
	    private LabelExtended lblCllDebit;
	    private LabelExtended lblColli;
	    private LabelExtended lblCllSCNDiff;
	    private LabelExtended lblCllSCNActual;
	    private LabelExtended lblCllSCNDebit;
	    private LabelExtended lblColliSCN;
	    /// <summary>
	    /// Placed in the Diff column (x = 200) with placeholder text "Diff", yet it is the only
	    /// value label of the SPN row and is bound to TotalsCllSPN.
	    /// </summary>
	    private LabelExtended lblCllSPNDebit;
	    private LabelExtended lblColliSPN;

        #endregion

        #region Constructors

        /// <summary>
        /// Konstruktor des FormShipmentLORRILIAOfflineCompletion
        /// </summary>
        /// <param name="viewmodel">Viewmodel des VMShipmentLORRILIAOfflineProcess</param>
		///  <method>public</method>
        ///<returns> FormShipmentLORRILIAOfflineCompletion</returns>
        public FormShipmentLORRILIAOfflineCompletion(VMShipmentLORRILIAOfflineProcess viewmodel)
		{
			// Any exception during setup is logged and swallowed, so the form can still be shown
			// with some bindings missing.
			try
			{
				IsProcessing = true; // Verhindert, dass Bindings durch Init. verändert werden
				DisposeViewModelOnFormDispose = false; //Das ViewModel soll beim Schließen des Forms nicht disposed werden
				InitializeComponent();
				// Must be assigned before SetDataBindings, since every binding uses ViewModel as
				// its source; a null view model makes SetDataBindings throw, which is then only
				// logged.
				ViewModel = viewmodel;
				Text = Caption.FRM_LORRILIACompletion;
				SetDataBindings();
				// Runs after the bindings exist, so the cleared text reaches the status bar
				// through its binding.
				ViewModel.StatusText = "";
			}
			catch (Exception ex)
			{
				LogManagerBase.WriteToLog(ex);
			}
			finally
			{
				// Reset even after a failure, so the form does not stay in the processing state.
				IsProcessing = false;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Das zugehörige VM
		/// </summary>
		public VMShipmentLORRILIAOfflineProcess ViewModel { get; private set; }

		#endregion

		#region Methods

		/// <summary>
		/// Each totals row binds its Debit, Actual and Diff labels to view-model properties; the
		/// Diff labels also bind ForeColor to a matching color property, so the difference coloring
		/// is decided by the view model.
		/// </summary>
		private void SetDataBindings()
		{
			// View binden
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
			// The form's IsActivated follows the view model's IsScannerEnabled.
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

			// Viewmodel binden
			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            
	        lblShpDebit.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsShpDebit", true, DataSourceUpdateMode.OnPropertyChanged));
	        lblShpActual.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsShpActual", true, DataSourceUpdateMode.OnPropertyChanged));
	        lblShpDiff.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TotalsShpDiffColor", true, DataSourceUpdateMode.OnPropertyChanged));
	        lblShpDiff.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsShpDiff", true, DataSourceUpdateMode.OnPropertyChanged));

	        lblCllDebit.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllDebit", true, DataSourceUpdateMode.OnPropertyChanged));
	        lblCllActual.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllActual", true, DataSourceUpdateMode.OnPropertyChanged));
	        lblCllDiff.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TotalsCllDiffColor", true, DataSourceUpdateMode.OnPropertyChanged));
	        lblCllDiff.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllDiff", true, DataSourceUpdateMode.OnPropertyChanged));

	        lblCllSCNDebit.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllSCNDebit", true, DataSourceUpdateMode.OnPropertyChanged));
	        lblCllSCNActual.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllSCNActual", true, DataSourceUpdateMode.OnPropertyChanged));
	        lblCllSCNDiff.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TotalsCllSCNDiffColor", true, DataSourceUpdateMode.OnPropertyChanged));
	        lblCllSCNDiff.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllSCNDiff", true, DataSourceUpdateMode.OnPropertyChanged));

	        // The SPN row has no actual or difference value; only this one total is shown.
	        lblCllSPNDebit.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllSPN", true, DataSourceUpdateMode.OnPropertyChanged));
	    }


		/// <summary>
		///     Wendet Resourcen für das aktuelle Kultur-Info an.
		///     <example>
		///         Dies wird benutzt, falls der User die Sprache nach dem instanzieren des ViewModel ändert
		///     </example>
		/// </summary>
		///  <method>public</method>
		///<returns>void</returns>
		public override void ApplyResources()
		{
			// Replaces the German designer placeholders on the caption labels and buttons with
			// localized texts; the value labels are left alone because their text comes from the
			// bindings.
			btnBack.Caption = Caption.BTN_Back;
			btnOK.Caption = Caption.BTN_OK;
            lblSum.Text = Common.Field_Sums;
            lblDebit.Text = Common.Field_Debit;
            lblActual.Text = Common.Field_Actual;
            lblDiff.Text = Common.Field_Difference_Short;
            // The colon is appended here, unlike lblColli and lblColliSCN, which use their
            // resource texts unchanged.
            lblShipments.Text = Common.Field_Shipments + ":";
            lblColli.Text = Caption.LBL_Colli;
            lblColliSCN.Text = Caption.LBL_ScannedColli_Short;
            lblColliSPN.Text = Caption.LBL_SPN_Colli + ":";
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			// Cancel tells the caller nothing was finished; FinishLORRILIA is not called on this
			// path.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;	
			CloseOnChildWindowClose();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
		    // FinishLORRILIA runs before DialogResult is set. If it throws, the form stays open and no
		    // OK result reaches the caller.
		    ViewModel.FinishLORRILIA();
            DialogResult = System.Windows.Forms.DialogResult.OK;
			CloseOnChildWindowClose();
		}

	    /// <summary>
	    /// Returns the shared LoadingScanFinished flag unchanged: true allows the automatic close,
	    /// false keeps the form open.
	    /// </summary>
	    public override bool CheckAutoCloseOnChildWindowClose()
	    {
		    if(DataStoreTransport.Transport.LoadingScanFinished) {
			    return true;
		    }
		    return false;
	    }

        #endregion

        #region Windows Form Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Skips disposal when components is null, which is the case for every instance built
			// by the InitializeComponent shown here.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentLORRILIAOfflineCompletion));
            this.lblSum = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblDebit = new Core.Controls.LabelExtended();
            this.lblActual = new Core.Controls.LabelExtended();
            this.lblDiff = new Core.Controls.LabelExtended();
            this.lblShpDiff = new Core.Controls.LabelExtended();
            this.lblShpActual = new Core.Controls.LabelExtended();
            this.lblShpDebit = new Core.Controls.LabelExtended();
            this.lblShipments = new Core.Controls.LabelExtended();
            this.lblCllDiff = new Core.Controls.LabelExtended();
            this.lblCllActual = new Core.Controls.LabelExtended();
            this.lblCllDebit = new Core.Controls.LabelExtended();
            this.lblColli = new Core.Controls.LabelExtended();
            this.lblCllSCNDiff = new Core.Controls.LabelExtended();
            this.lblCllSCNActual = new Core.Controls.LabelExtended();
            this.lblCllSCNDebit = new Core.Controls.LabelExtended();
            this.lblColliSCN = new Core.Controls.LabelExtended();
            this.lblCllSPNDebit = new Core.Controls.LabelExtended();
            this.lblColliSPN = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // lblSum
            // 
            this.lblSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblSum.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblSum.ForeColor = System.Drawing.Color.White;
            this.lblSum.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSum.Location = new System.Drawing.Point(3, 5);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(107, 30);
            this.lblSum.StyleName = "LabelDefault";
            this.lblSum.TabIndex = 1068;
            this.lblSum.TabStop = false;
            this.lblSum.Text = "Summen";
            this.lblSum.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSum.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1074;
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "a";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.Location = new System.Drawing.Point(196, 209);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "a";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(3, 209);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1077;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblDebit
            // 
            this.lblDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDebit.ForeColor = System.Drawing.Color.White;
            this.lblDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDebit.Location = new System.Drawing.Point(116, 5);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(36, 30);
            this.lblDebit.StyleName = "LabelRightAlignDefault";
            this.lblDebit.TabIndex = 1078;
            this.lblDebit.TabStop = false;
            this.lblDebit.Text = "Soll";
            this.lblDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDebit.WordWrap = false;
            // 
            // lblActual
            // 
            this.lblActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblActual.ForeColor = System.Drawing.Color.White;
            this.lblActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblActual.Location = new System.Drawing.Point(158, 5);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(36, 30);
            this.lblActual.StyleName = "LabelRightAlignDefault";
            this.lblActual.TabIndex = 1079;
            this.lblActual.TabStop = false;
            this.lblActual.Text = "Ist";
            this.lblActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblActual.WordWrap = false;
            // 
            // lblDiff
            // 
            this.lblDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDiff.ForeColor = System.Drawing.Color.White;
            this.lblDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDiff.Location = new System.Drawing.Point(200, 5);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Size = new System.Drawing.Size(36, 30);
            this.lblDiff.StyleName = "LabelRightAlignDefault";
            this.lblDiff.TabIndex = 1080;
            this.lblDiff.TabStop = false;
            this.lblDiff.Text = "Diff";
            this.lblDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDiff.WordWrap = false;
            // 
            // lblShpDiff
            // 
            this.lblShpDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblShpDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShpDiff.ForeColor = System.Drawing.Color.White;
            this.lblShpDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblShpDiff.Location = new System.Drawing.Point(200, 41);
            this.lblShpDiff.Name = "lblShpDiff";
            this.lblShpDiff.Size = new System.Drawing.Size(36, 30);
            this.lblShpDiff.StyleName = "LabelRightAlignDefault";
            this.lblShpDiff.TabIndex = 1084;
            this.lblShpDiff.TabStop = false;
            this.lblShpDiff.Text = "Diff";
            this.lblShpDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShpDiff.WordWrap = false;
            // 
            // lblShpActual
            // 
            this.lblShpActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblShpActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShpActual.ForeColor = System.Drawing.Color.White;
            this.lblShpActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblShpActual.Location = new System.Drawing.Point(158, 41);
            this.lblShpActual.Name = "lblShpActual";
            this.lblShpActual.Size = new System.Drawing.Size(36, 30);
            this.lblShpActual.StyleName = "LabelRightAlignDefault";
            this.lblShpActual.TabIndex = 1083;
            this.lblShpActual.TabStop = false;
            this.lblShpActual.Text = "Ist";
            this.lblShpActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShpActual.WordWrap = false;
            // 
            // lblShpDebit
            // 
            this.lblShpDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblShpDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShpDebit.ForeColor = System.Drawing.Color.White;
            this.lblShpDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblShpDebit.Location = new System.Drawing.Point(116, 41);
            this.lblShpDebit.Name = "lblShpDebit";
            this.lblShpDebit.Size = new System.Drawing.Size(37, 30);
            this.lblShpDebit.StyleName = "LabelRightAlignDefault";
            this.lblShpDebit.TabIndex = 1082;
            this.lblShpDebit.TabStop = false;
            this.lblShpDebit.Text = "Soll";
            this.lblShpDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShpDebit.WordWrap = false;
            // 
            // lblShipments
            // 
            this.lblShipments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblShipments.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipments.ForeColor = System.Drawing.Color.White;
            this.lblShipments.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipments.Location = new System.Drawing.Point(3, 41);
            this.lblShipments.Name = "lblShipments";
            this.lblShipments.Size = new System.Drawing.Size(107, 30);
            this.lblShipments.StyleName = "LabelDefault";
            this.lblShipments.TabIndex = 1081;
            this.lblShipments.TabStop = false;
            this.lblShipments.Text = "Sendungen:";
            this.lblShipments.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipments.WordWrap = false;
            // 
            // lblCllDiff
            // 
            this.lblCllDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllDiff.ForeColor = System.Drawing.Color.White;
            this.lblCllDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllDiff.Location = new System.Drawing.Point(200, 77);
            this.lblCllDiff.Name = "lblCllDiff";
            this.lblCllDiff.Size = new System.Drawing.Size(36, 30);
            this.lblCllDiff.StyleName = "LabelRightAlignDefault";
            this.lblCllDiff.TabIndex = 1088;
            this.lblCllDiff.TabStop = false;
            this.lblCllDiff.Text = "Diff";
            this.lblCllDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllDiff.WordWrap = false;
            // 
            // lblCllActual
            // 
            this.lblCllActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllActual.ForeColor = System.Drawing.Color.White;
            this.lblCllActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllActual.Location = new System.Drawing.Point(158, 77);
            this.lblCllActual.Name = "lblCllActual";
            this.lblCllActual.Size = new System.Drawing.Size(36, 30);
            this.lblCllActual.StyleName = "LabelRightAlignDefault";
            this.lblCllActual.TabIndex = 1087;
            this.lblCllActual.TabStop = false;
            this.lblCllActual.Text = "Ist";
            this.lblCllActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllActual.WordWrap = false;
            // 
            // lblCllDebit
            // 
            this.lblCllDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllDebit.ForeColor = System.Drawing.Color.White;
            this.lblCllDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllDebit.Location = new System.Drawing.Point(116, 77);
            this.lblCllDebit.Name = "lblCllDebit";
            this.lblCllDebit.Size = new System.Drawing.Size(36, 30);
            this.lblCllDebit.StyleName = "LabelRightAlignDefault";
            this.lblCllDebit.TabIndex = 1086;
            this.lblCllDebit.TabStop = false;
            this.lblCllDebit.Text = "Soll";
            this.lblCllDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllDebit.WordWrap = false;
            // 
            // lblColli
            // 
            this.lblColli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblColli.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColli.ForeColor = System.Drawing.Color.White;
            this.lblColli.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColli.Location = new System.Drawing.Point(3, 77);
            this.lblColli.Name = "lblColli";
            this.lblColli.Size = new System.Drawing.Size(107, 30);
            this.lblColli.StyleName = "LabelDefault";
            this.lblColli.TabIndex = 1085;
            this.lblColli.TabStop = false;
            this.lblColli.Text = "Colli:";
            this.lblColli.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColli.WordWrap = false;
            // 
            // lblCllSCNDiff
            // 
            this.lblCllSCNDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllSCNDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNDiff.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSCNDiff.Location = new System.Drawing.Point(200, 113);
            this.lblCllSCNDiff.Name = "lblCllSCNDiff";
            this.lblCllSCNDiff.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNDiff.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNDiff.TabIndex = 1092;
            this.lblCllSCNDiff.TabStop = false;
            this.lblCllSCNDiff.Text = "Diff";
            this.lblCllSCNDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllSCNDiff.WordWrap = false;
            // 
            // lblCllSCNActual
            // 
            this.lblCllSCNActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllSCNActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNActual.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSCNActual.Location = new System.Drawing.Point(158, 113);
            this.lblCllSCNActual.Name = "lblCllSCNActual";
            this.lblCllSCNActual.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNActual.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNActual.TabIndex = 1091;
            this.lblCllSCNActual.TabStop = false;
            this.lblCllSCNActual.Text = "Ist";
            this.lblCllSCNActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllSCNActual.WordWrap = false;
            // 
            // lblCllSCNDebit
            // 
            this.lblCllSCNDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllSCNDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSCNDebit.ForeColor = System.Drawing.Color.White;
            this.lblCllSCNDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSCNDebit.Location = new System.Drawing.Point(116, 113);
            this.lblCllSCNDebit.Name = "lblCllSCNDebit";
            this.lblCllSCNDebit.Size = new System.Drawing.Size(36, 30);
            this.lblCllSCNDebit.StyleName = "LabelRightAlignDefault";
            this.lblCllSCNDebit.TabIndex = 1090;
            this.lblCllSCNDebit.TabStop = false;
            this.lblCllSCNDebit.Text = "Soll";
            this.lblCllSCNDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllSCNDebit.WordWrap = false;
            // 
            // lblColliSCN
            // 
            this.lblColliSCN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblColliSCN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColliSCN.ForeColor = System.Drawing.Color.White;
            this.lblColliSCN.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColliSCN.Location = new System.Drawing.Point(3, 113);
            this.lblColliSCN.Name = "lblColliSCN";
            this.lblColliSCN.Size = new System.Drawing.Size(107, 30);
            this.lblColliSCN.StyleName = "LabelDefault";
            this.lblColliSCN.TabIndex = 1089;
            this.lblColliSCN.TabStop = false;
            this.lblColliSCN.Text = "Scan. Colli:";
            this.lblColliSCN.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColliSCN.WordWrap = false;
            // 
            // lblCllSPNDebit
            // 
            this.lblCllSPNDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblCllSPNDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCllSPNDebit.ForeColor = System.Drawing.Color.White;
            this.lblCllSPNDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCllSPNDebit.Location = new System.Drawing.Point(200, 149);
            this.lblCllSPNDebit.Name = "lblCllSPNDebit";
            this.lblCllSPNDebit.Size = new System.Drawing.Size(36, 30);
            this.lblCllSPNDebit.StyleName = "LabelRightAlignDefault";
            this.lblCllSPNDebit.TabIndex = 1094;
            this.lblCllSPNDebit.TabStop = false;
            this.lblCllSPNDebit.Text = "Diff";
            this.lblCllSPNDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCllSPNDebit.WordWrap = false;
            // 
            // lblColliSPN
            // 
            this.lblColliSPN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblColliSPN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColliSPN.ForeColor = System.Drawing.Color.White;
            this.lblColliSPN.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColliSPN.Location = new System.Drawing.Point(3, 149);
            this.lblColliSPN.Name = "lblColliSPN";
            this.lblColliSPN.Size = new System.Drawing.Size(107, 30);
            this.lblColliSPN.StyleName = "LabelDefault";
            this.lblColliSPN.TabIndex = 1093;
            this.lblColliSPN.TabStop = false;
            this.lblColliSPN.Text = "Überz. Colli:";
            this.lblColliSPN.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColliSPN.WordWrap = false;
            // 
            // frmShipmentLORRILIAOfflineCompletion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblCllSPNDebit);
            this.Controls.Add(this.lblColliSPN);
            this.Controls.Add(this.lblCllSCNDiff);
            this.Controls.Add(this.lblCllSCNActual);
            this.Controls.Add(this.lblCllSCNDebit);
            this.Controls.Add(this.lblColliSCN);
            this.Controls.Add(this.lblCllDiff);
            this.Controls.Add(this.lblCllActual);
            this.Controls.Add(this.lblCllDebit);
            this.Controls.Add(this.lblColli);
            this.Controls.Add(this.lblShpDiff);
            this.Controls.Add(this.lblShpActual);
            this.Controls.Add(this.lblShpDebit);
            this.Controls.Add(this.lblShipments);
            this.Controls.Add(this.lblDiff);
            this.Controls.Add(this.lblActual);
            this.Controls.Add(this.lblDebit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblSum);
            this.Name = "frmShipmentLORRILIAOfflineCompletion";
            this.Text = "Shipment Confirm";
            this.ResumeLayout(false);

		}

		#endregion

		#endregion
	}
}
