/*
 * Shows a completion screen for one transport, with planned (debit), actual and difference counts
 * for shipments and for SCN parcels, plus the actual damaged and SPN parcel counts. The
 * constructor builds the view model from the transport and filter string, loads its totals, binds
 * the labels to its properties, and then adjusts the layout when the filter is |LORRILIA|. That
 * filter, kept on the view model, also decides the Info button caption, whether OK may confirm,
 * and what the Info screen lists. Back ends the dialog with Cancel and OK ends it with Yes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.ViewModel.Shipping;

namespace Core.Gui.Shipping
{
  /// <summary>
  /// Completion screen for scanning a transport. It shows debit, actual and difference for
  /// shipments and parcels.
  /// </summary>
  public class FormUSCLSCCompletion : FormBase
  {
    /// <summary>
    /// Assigned only in the constructor. If an exception is caught before that assignment, it stays
    /// null, and ApplyResources and the button handlers would then fail when they read it.
    /// </summary>
    public VMUSCLSCCompletion ViewModel { get; private set; }

    public FormUSCLSCCompletion(Core.ViewModel.DataService.Transport transportCurrent, String statiToFilter)
      : base()
    {
      try
      {
        // Any failure below is only logged and the form still opens. The finally block always
        // clears IsProcessing.
        IsProcessing = true;

        // Turns off disposing the view model together with the form.
        DisposeViewModelOnFormDispose = false;

        // This call is required by the Windows Form Designer.
        InitializeComponent();

        // From here on the filter is read from the view model, not from the constructor parameter,
        // so all later checks see the same value.
        ViewModel = new VMUSCLSCCompletion() { TransportCurrent = transportCurrent, StatiToFilter = statiToFilter };

        // Loads the totals before the bindings are added, so the labels show the loaded values as
        // soon as they are bound.
        ViewModel.GetCompleteInfo();

        SetDataBindings();

        // Title setzen
        Text = Core.Resource.Caption.FRM_ShipmentCompletion;

        // The |LORRILIA| filter is matched as an exact, case-sensitive string. In that mode the SPN row
        // is hidden and both column dividers are stretched to 250 to fill the space it leaves.
        if (statiToFilter == "|LORRILIA|")
        {
          lblColliSPNValue.Visible = false;
          lblColliSPN.Visible = false;
          // panelExtended10 is the 42-pixel horizontal line at y 204, under the SPN value. It
          // spans x 154 to 196, between the two dividers.
          panelExtended10.Visible = false;

          // Starting at y 43 and 44, a height of 250 takes the dividers to about y 293 and 294.
          // That is the full 294-pixel client height.
          panelExtended1.Size = new System.Drawing.Size(1, 250);
          panelExtended2.Size = new System.Drawing.Size(1, 250);

        }
        // Runs after the bindings exist, so the bound status bar also starts out empty.
        ViewModel.StatusText = "";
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

    private void SetDataBindings()
    {
      this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
      // The form's IsActivated follows the view model's IsScannerEnabled flag.
      this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

      // Formatting is on and a null StatusText shows as an empty string. The text is written back
      // only on validation.
      StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

      // The header label at the top of the form shows the transport info text.
      lblShipmentTotals.DataBindings.Add(new XBinding("Text", ViewModel, "TransportInfoData", true, DataSourceUpdateMode.OnPropertyChanged));

      // Summary Values
      lblDebit.DataBindings.Add(new XBinding("Text", ViewModel, "SdgDebit", true, DataSourceUpdateMode.OnPropertyChanged));
      // Shipment row at y 67. The debit, actual and difference columns sit at x 116, 158 and 200,
      // which gives the same column positions as the rows below.
      lblActual.DataBindings.Add(new XBinding("Text", ViewModel, "SdgTotal", true, DataSourceUpdateMode.OnPropertyChanged));
      lblDiff.DataBindings.Add(new XBinding("Text", ViewModel, "SdgDiff", true, DataSourceUpdateMode.OnPropertyChanged));

      // Colli Soll
      lblCllSCNDebit.DataBindings.Add(new XBinding("Text", ViewModel, "CllSCNDebit", true, DataSourceUpdateMode.OnPropertyChanged));
      lblCllSCNActual.DataBindings.Add(new XBinding("Text", ViewModel, "CllSCNTotal", true, DataSourceUpdateMode.OnPropertyChanged));
      // btnOK_Click reads this same CllSCNDiff value to decide whether confirming is allowed.
      lblCllSCNDiff.DataBindings.Add(new XBinding("Text", ViewModel, "CllSCNDiff", true, DataSourceUpdateMode.OnPropertyChanged));

      //SPN
      lblColliSPNValue.DataBindings.Add(new XBinding("Text", ViewModel, "CllSPNTotal", true, DataSourceUpdateMode.OnPropertyChanged));

      //DMG
      lblCllDMGActual.DataBindings.Add(new XBinding("Text", ViewModel, "CllDMGTotal", true, DataSourceUpdateMode.OnPropertyChanged));


    }

    public override void ApplyResources()
    {

      btnBack.Caption = Core.Resource.Caption.BTN_Back;
      btnOK.Caption = Core.Resource.Caption.BTN_OK;
      // Reads ViewModel, so this must not run before the constructor has assigned it. In |LORRILIA|
      // mode the button lists missing scans; otherwise it shows missing-item info.
      btnInfo.Caption = (ViewModel.StatiToFilter == "|LORRILIA|") ? Core.Resource.Caption.BTN_ScanMissing : Core.Resource.Caption.BTN_InfoMIS;

      // Row titles get a trailing colon. The three column headers above the grid (debit, actual,
      // difference) do not.
      lblColliSCN.Text = Core.Resource.Common.Field_Cll + ":";
      lblSum.Text = Core.Resource.Common.Field_ShimpentShort + ":";
      lblColliSPN.Text = Core.Resource.Caption.LBL_SPN_Colli + ":";
      lblShipmendDamagedValue.Text = Core.Resource.Common.Field_Debit;
      lblGeoCheckValue.Text = Core.Resource.Common.Field_Actual;
      labelExtended1.Text = Core.Resource.Common.Field_Difference_Short;
      lblDamaged.Text = Core.Resource.Caption.BTN_SM_Damaged + ":";



    }



    private void btnBack_Click(object sender, EventArgs e)
    {
      // Back returns Cancel and OK returns Yes, which lets the caller tell the two apart.
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
      // In test mode OK does nothing: no dialog result is set and the form stays open.
      if (ConfigurationBase.IsTestMode)
        return;

      // For client 2040 in the |LORRILIA| flow, confirming is refused while CllSCNDiff is above zero.
      // Zero or a negative difference lets the user confirm.
      if (ConfigurationBase.ClientID == (int)ClientID.RENVITEC && ViewModel.StatiToFilter == "|LORRILIA|" && ViewModel.CllSCNDiff > 0)
      {
        // The message box is shown modally. The return that follows leaves DialogResult unset and
        // the form open, so the user can go on scanning.
        this.ShowFormModal(new MessageBoxExtended("", Core.Resource.SystemMessage.Message_ColloLoadingScanNotFinished, MessageBoxButtons.OK));
        return;
      }
      // Clear-Dialog Result and close form
      DialogResult = DialogResult.Yes;
      // DialogResult is set first, so it is already Yes when the form closes.
      CloseOnChildWindowClose();
    }

    /// <summary>
    /// The constructor does not check the transport, so a null TransportCurrent makes this line
    /// throw.
    /// </summary>
    private void btnInfo_Click(object sender, EventArgs e)
    {
      // Passes the transport ID and the same filter, so the list matches the totals shown here.
      ShowForm(new FormTransportShipmentInfo(ViewModel.TransportCurrent.ID, ViewModel.StatiToFilter));
    }
    #region dispose and component designer code

    /// <summary>
    /// Answers true in every case, with no check of the view model or the dialog result.
    /// </summary>
    public override bool CheckAutoCloseOnChildWindowClose()
    {
      return true;
    }
    /// <summary>
    /// Only the designer container is disposed here. The view model is not disposed, in line with
    /// the flag set in the constructor.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a grid on a 240-pixel-wide form. Column headers are at y 43, and data rows are at y
    /// 67 (shipments), 102 (parcels), 137 (damaged, actual only) and 175 (SPN, actual only). The
    /// 1-pixel panels draw the grid lines. Back, Info and OK sit along the bottom at y 209. Button
    /// captions and row texts set here are replaced in ApplyResources.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUSCLSCCompletion));
      this.lblShipmentTotals = new Core.Controls.LabelExtended();
      this.StatusBar = new Core.Controls.StatusBarExtended();
      this.btnOK = new Core.Controls.ButtonExtended();
      this.btnBack = new Core.Controls.ButtonExtended();
      this.lblCllSCNDiff = new Core.Controls.LabelExtended();
      this.lblCllSCNActual = new Core.Controls.LabelExtended();
      this.lblCllSCNDebit = new Core.Controls.LabelExtended();
      this.lblColliSCN = new Core.Controls.LabelExtended();
      this.lblCllDMGActual = new Core.Controls.LabelExtended();
      this.lblDiff = new Core.Controls.LabelExtended();
      this.lblActual = new Core.Controls.LabelExtended();
      this.lblDebit = new Core.Controls.LabelExtended();
      this.lblSum = new Core.Controls.LabelExtended();
      this.lblColliSPNValue = new Core.Controls.LabelExtended();
      this.lblColliSPN = new Core.Controls.LabelExtended();
      this.lblShipmendDamagedValue = new Core.Controls.LabelExtended();
      this.lblGeoCheckValue = new Core.Controls.LabelExtended();
      this.panelExtended1 = new Core.Controls.PanelExtended();
      this.panelExtended2 = new Core.Controls.PanelExtended();
      this.panelExtended3 = new Core.Controls.PanelExtended();
      this.panelExtended4 = new Core.Controls.PanelExtended();
      this.panelExtended5 = new Core.Controls.PanelExtended();
      this.panelExtended6 = new Core.Controls.PanelExtended();
      this.panelExtended7 = new Core.Controls.PanelExtended();
      this.panelExtended8 = new Core.Controls.PanelExtended();
      this.panelExtended10 = new Core.Controls.PanelExtended();
      this.lblDamaged = new Core.Controls.LabelExtended();
      this.labelExtended1 = new Core.Controls.LabelExtended();
      this.panelExtended9 = new Core.Controls.PanelExtended();
      this.btnInfo = new Core.Controls.ButtonExtended();
      this.SuspendLayout();
      // 
      // lblShipmentTotals
      // 
      this.lblShipmentTotals.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblShipmentTotals.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblShipmentTotals.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblShipmentTotals.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblShipmentTotals.Location = new System.Drawing.Point(3, 3);
      this.lblShipmentTotals.Name = "lblShipmentTotals";
      this.lblShipmentTotals.Rotate = false;
      this.lblShipmentTotals.Size = new System.Drawing.Size(234, 34);
      this.lblShipmentTotals.StyleName = "LabelDefault";
      this.lblShipmentTotals.TabIndex = 1066;
      this.lblShipmentTotals.TabStop = false;
      this.lblShipmentTotals.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblShipmentTotals.WordWrap = false;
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
      this.StatusBar.TabStop = false;
      // 
      // btnOK
      // 
      this.btnOK.Attention = false;
      this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
      this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
      this.btnOK.Caption = "1";
      this.btnOK.CaptionMargin = 5;
      this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
      this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F);
      this.btnOK.LabelWidth = 0;
      this.btnOK.Location = new System.Drawing.Point(197, 209);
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
      this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
      this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
      this.btnBack.Caption = "1";
      this.btnBack.CaptionMargin = 5;
      this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
      this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F);
      this.btnBack.LabelWidth = 0;
      this.btnBack.Location = new System.Drawing.Point(3, 209);
      this.btnBack.Name = "btnBack";
      this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
      this.btnBack.Size = new System.Drawing.Size(40, 55);
      this.btnBack.StretchImage = true;
      this.btnBack.StyleName = "ButtonDefault";
      this.btnBack.TabIndex = 2;
      this.btnBack.Click += new System.EventHandler(this.btnBack_Click);

      // 
      // lblCllSCNDiff
      // 
      this.lblCllSCNDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblCllSCNDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblCllSCNDiff.ForeColor = System.Drawing.Color.White;
      this.lblCllSCNDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.lblCllSCNDiff.Location = new System.Drawing.Point(200, 102);
      this.lblCllSCNDiff.Name = "lblCllSCNDiff";
      this.lblCllSCNDiff.Rotate = false;
      this.lblCllSCNDiff.Size = new System.Drawing.Size(36, 30);
      this.lblCllSCNDiff.StyleName = "LabelRightAlignDefault";
      this.lblCllSCNDiff.TabIndex = 1104;
      this.lblCllSCNDiff.TabStop = false;
      this.lblCllSCNDiff.Text = "0";
      this.lblCllSCNDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblCllSCNDiff.WordWrap = false;
      // 
      // lblCllSCNActual
      // 
      this.lblCllSCNActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblCllSCNActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblCllSCNActual.ForeColor = System.Drawing.Color.White;
      this.lblCllSCNActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.lblCllSCNActual.Location = new System.Drawing.Point(158, 102);
      this.lblCllSCNActual.Name = "lblCllSCNActual";
      this.lblCllSCNActual.Rotate = false;
      this.lblCllSCNActual.Size = new System.Drawing.Size(36, 30);
      this.lblCllSCNActual.StyleName = "LabelRightAlignDefault";
      this.lblCllSCNActual.TabIndex = 1103;
      this.lblCllSCNActual.TabStop = false;
      this.lblCllSCNActual.Text = "0";
      this.lblCllSCNActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblCllSCNActual.WordWrap = false;
      // 
      // lblCllSCNDebit
      // 
      this.lblCllSCNDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblCllSCNDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblCllSCNDebit.ForeColor = System.Drawing.Color.White;
      this.lblCllSCNDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.lblCllSCNDebit.Location = new System.Drawing.Point(116, 102);
      this.lblCllSCNDebit.Name = "lblCllSCNDebit";
      this.lblCllSCNDebit.Rotate = false;
      this.lblCllSCNDebit.Size = new System.Drawing.Size(36, 30);
      this.lblCllSCNDebit.StyleName = "LabelRightAlignDefault";
      this.lblCllSCNDebit.TabIndex = 1102;
      this.lblCllSCNDebit.TabStop = false;
      this.lblCllSCNDebit.Text = "0";
      this.lblCllSCNDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblCllSCNDebit.WordWrap = false;
      // 
      // lblColliSCN
      // 
      this.lblColliSCN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblColliSCN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblColliSCN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblColliSCN.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblColliSCN.Location = new System.Drawing.Point(5, 103);
      this.lblColliSCN.Name = "lblColliSCN";
      this.lblColliSCN.Rotate = false;
      this.lblColliSCN.Size = new System.Drawing.Size(107, 30);
      this.lblColliSCN.StyleName = "LabelDefault";
      this.lblColliSCN.TabIndex = 1101;
      this.lblColliSCN.TabStop = false;
      this.lblColliSCN.Text = "Cll:";
      this.lblColliSCN.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblColliSCN.WordWrap = false;
      // 
      // lblCllDMGActual
      // 
      this.lblCllDMGActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblCllDMGActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblCllDMGActual.ForeColor = System.Drawing.Color.White;
      this.lblCllDMGActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.lblCllDMGActual.Location = new System.Drawing.Point(158, 137);
      this.lblCllDMGActual.Name = "lblCllDMGActual";
      this.lblCllDMGActual.Rotate = false;
      this.lblCllDMGActual.Size = new System.Drawing.Size(36, 30);
      this.lblCllDMGActual.StyleName = "LabelRightAlignDefault";
      this.lblCllDMGActual.TabIndex = 1099;
      this.lblCllDMGActual.TabStop = false;
      this.lblCllDMGActual.Text = "0";
      this.lblCllDMGActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblCllDMGActual.WordWrap = false;
      // 
      // lblDiff
      // 
      this.lblDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblDiff.ForeColor = System.Drawing.Color.White;
      this.lblDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.lblDiff.Location = new System.Drawing.Point(200, 67);
      this.lblDiff.Name = "lblDiff";
      this.lblDiff.Rotate = false;
      this.lblDiff.Size = new System.Drawing.Size(36, 30);
      this.lblDiff.StyleName = "LabelRightAlignDefault";
      this.lblDiff.TabIndex = 1096;
      this.lblDiff.TabStop = false;
      this.lblDiff.Text = "0";
      this.lblDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblDiff.WordWrap = false;
      // 
      // lblActual
      // 
      this.lblActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblActual.ForeColor = System.Drawing.Color.White;
      this.lblActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.lblActual.Location = new System.Drawing.Point(158, 67);
      this.lblActual.Name = "lblActual";
      this.lblActual.Rotate = false;
      this.lblActual.Size = new System.Drawing.Size(36, 30);
      this.lblActual.StyleName = "LabelRightAlignDefault";
      this.lblActual.TabIndex = 1095;
      this.lblActual.TabStop = false;
      this.lblActual.Text = "0";
      this.lblActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblActual.WordWrap = false;
      // 
      // lblDebit
      // 
      this.lblDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblDebit.ForeColor = System.Drawing.Color.White;
      this.lblDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.lblDebit.Location = new System.Drawing.Point(116, 67);
      this.lblDebit.Name = "lblDebit";
      this.lblDebit.Rotate = false;
      this.lblDebit.Size = new System.Drawing.Size(36, 30);
      this.lblDebit.StyleName = "LabelRightAlignDefault";
      this.lblDebit.TabIndex = 1094;
      this.lblDebit.TabStop = false;
      this.lblDebit.Text = "0";
      this.lblDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblDebit.WordWrap = false;
      // 
      // lblSum
      // 
      this.lblSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblSum.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblSum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblSum.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblSum.Location = new System.Drawing.Point(3, 67);
      this.lblSum.Name = "lblSum";
      this.lblSum.Rotate = false;
      this.lblSum.Size = new System.Drawing.Size(107, 30);
      this.lblSum.StyleName = "LabelDefault";
      this.lblSum.TabIndex = 1093;
      this.lblSum.TabStop = false;
      this.lblSum.Text = "Sdg:";
      this.lblSum.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblSum.WordWrap = false;
      // 
      // lblColliSPNValue
      // 
      this.lblColliSPNValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblColliSPNValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblColliSPNValue.ForeColor = System.Drawing.Color.White;
      this.lblColliSPNValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.lblColliSPNValue.Location = new System.Drawing.Point(158, 175);
      this.lblColliSPNValue.Name = "lblColliSPNValue";
      this.lblColliSPNValue.Rotate = false;
      this.lblColliSPNValue.Size = new System.Drawing.Size(36, 30);
      this.lblColliSPNValue.StyleName = "LabelRightAlignDefault";
      this.lblColliSPNValue.TabIndex = 1106;
      this.lblColliSPNValue.TabStop = false;
      this.lblColliSPNValue.Text = "0";
      this.lblColliSPNValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblColliSPNValue.WordWrap = false;
      // 
      // lblColliSPN
      // 
      this.lblColliSPN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblColliSPN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblColliSPN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblColliSPN.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblColliSPN.Location = new System.Drawing.Point(3, 175);
      this.lblColliSPN.Name = "lblColliSPN";
      this.lblColliSPN.Rotate = false;
      this.lblColliSPN.Size = new System.Drawing.Size(107, 30);
      this.lblColliSPN.StyleName = "LabelDefault";
      this.lblColliSPN.TabIndex = 1105;
      this.lblColliSPN.TabStop = false;
      this.lblColliSPN.Text = "Überz. Colli:";
      this.lblColliSPN.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblColliSPN.WordWrap = false;
      // 
      // lblShipmendDamagedValue
      // 
      this.lblShipmendDamagedValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblShipmendDamagedValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblShipmendDamagedValue.ForeColor = System.Drawing.Color.White;
      this.lblShipmendDamagedValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.lblShipmendDamagedValue.Location = new System.Drawing.Point(116, 43);
      this.lblShipmendDamagedValue.Name = "lblShipmendDamagedValue";
      this.lblShipmendDamagedValue.Rotate = false;
      this.lblShipmendDamagedValue.Size = new System.Drawing.Size(36, 18);
      this.lblShipmendDamagedValue.StyleName = "LabelRightAlignDefault";
      this.lblShipmendDamagedValue.TabIndex = 1108;
      this.lblShipmendDamagedValue.TabStop = false;
      this.lblShipmendDamagedValue.Text = "Soll";
      this.lblShipmendDamagedValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblShipmendDamagedValue.WordWrap = false;
      // 
      // lblGeoCheckValue
      // 
      this.lblGeoCheckValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblGeoCheckValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblGeoCheckValue.ForeColor = System.Drawing.Color.White;
      this.lblGeoCheckValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.lblGeoCheckValue.Location = new System.Drawing.Point(158, 43);
      this.lblGeoCheckValue.Name = "lblGeoCheckValue";
      this.lblGeoCheckValue.Rotate = false;
      this.lblGeoCheckValue.Size = new System.Drawing.Size(36, 18);
      this.lblGeoCheckValue.StyleName = "LabelRightAlignDefault";
      this.lblGeoCheckValue.TabIndex = 1109;
      this.lblGeoCheckValue.TabStop = false;
      this.lblGeoCheckValue.Text = "Ist";
      this.lblGeoCheckValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblGeoCheckValue.WordWrap = false;
      // 
      // panelExtended1
      // 
      this.panelExtended1.Location = new System.Drawing.Point(154, 43);
      this.panelExtended1.Name = "panelExtended1";
      this.panelExtended1.Size = new System.Drawing.Size(1, 162);
      // 
      // panelExtended2
      // 
      this.panelExtended2.Location = new System.Drawing.Point(196, 44);
      this.panelExtended2.Name = "panelExtended2";
      this.panelExtended2.Size = new System.Drawing.Size(1, 161);
      // 
      // panelExtended3
      // 
      this.panelExtended3.Location = new System.Drawing.Point(111, 43);
      this.panelExtended3.Name = "panelExtended3";
      this.panelExtended3.Size = new System.Drawing.Size(1, 91);
      // 
      // panelExtended4
      // 
      this.panelExtended4.Location = new System.Drawing.Point(238, 43);
      this.panelExtended4.Name = "panelExtended4";
      this.panelExtended4.Size = new System.Drawing.Size(1, 91);
      // 
      // panelExtended5
      // 
      this.panelExtended5.Location = new System.Drawing.Point(111, 43);
      this.panelExtended5.Name = "panelExtended5";
      this.panelExtended5.Size = new System.Drawing.Size(127, 1);
      // 
      // panelExtended6
      // 
      this.panelExtended6.Location = new System.Drawing.Point(111, 64);
      this.panelExtended6.Name = "panelExtended6";
      this.panelExtended6.Size = new System.Drawing.Size(127, 1);
      // 
      // panelExtended7
      // 
      this.panelExtended7.Location = new System.Drawing.Point(111, 99);
      this.panelExtended7.Name = "panelExtended7";
      this.panelExtended7.Size = new System.Drawing.Size(127, 1);
      // 
      // panelExtended8
      // 
      this.panelExtended8.Location = new System.Drawing.Point(111, 134);
      this.panelExtended8.Name = "panelExtended8";
      this.panelExtended8.Size = new System.Drawing.Size(128, 1);
      // 
      // panelExtended10
      // 
      this.panelExtended10.Location = new System.Drawing.Point(154, 204);
      this.panelExtended10.Name = "panelExtended10";
      this.panelExtended10.Size = new System.Drawing.Size(42, 1);
      // 
      // lblDamaged
      // 
      this.lblDamaged.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.lblDamaged.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.lblDamaged.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblDamaged.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblDamaged.Location = new System.Drawing.Point(3, 139);
      this.lblDamaged.Name = "lblDamaged";
      this.lblDamaged.Rotate = false;
      this.lblDamaged.Size = new System.Drawing.Size(107, 30);
      this.lblDamaged.StyleName = "LabelDefault";
      this.lblDamaged.TabIndex = 1110;
      this.lblDamaged.TabStop = false;
      this.lblDamaged.Text = "DMG:";
      this.lblDamaged.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblDamaged.WordWrap = false;
      // 
      // labelExtended1
      // 
      this.labelExtended1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
      this.labelExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
      this.labelExtended1.ForeColor = System.Drawing.Color.White;
      this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.labelExtended1.Location = new System.Drawing.Point(200, 44);
      this.labelExtended1.Name = "labelExtended1";
      this.labelExtended1.Rotate = false;
      this.labelExtended1.Size = new System.Drawing.Size(36, 18);
      this.labelExtended1.StyleName = "LabelRightAlignDefault";
      this.labelExtended1.TabIndex = 1111;
      this.labelExtended1.TabStop = false;
      this.labelExtended1.Text = "Diff";
      this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      this.labelExtended1.WordWrap = false;
      // 
      // panelExtended9
      // 
      this.panelExtended9.Location = new System.Drawing.Point(154, 168);
      this.panelExtended9.Name = "panelExtended9";
      this.panelExtended9.Size = new System.Drawing.Size(42, 1);
      // 
      // btnInfo
      // 
      this.btnInfo.Attention = false;
      this.btnInfo.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnInfo.AttentionImage")));
      this.btnInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInfo.BackgroundImage")));
      this.btnInfo.Caption = "1";
      this.btnInfo.CaptionMargin = 5;
      this.btnInfo.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnInfo.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnInfo.DisabledImage")));
      this.btnInfo.Font = new System.Drawing.Font("Tahoma", 7F);
      this.btnInfo.LabelWidth = 0;
      this.btnInfo.Location = new System.Drawing.Point(100, 209);
      this.btnInfo.Name = "btnInfo";
      this.btnInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnInfo.PressedImage")));
      this.btnInfo.Size = new System.Drawing.Size(40, 55);
      this.btnInfo.StretchImage = true;
      this.btnInfo.StyleName = "ButtonDefault";
      this.btnInfo.TabIndex = 1121;
      this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
      // 
      // FormUnloadingScanCompletion
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 294);
      this.Controls.Add(this.btnInfo);
      this.Controls.Add(this.panelExtended9);
      this.Controls.Add(this.labelExtended1);
      this.Controls.Add(this.lblDamaged);
      this.Controls.Add(this.panelExtended10);
      this.Controls.Add(this.panelExtended8);
      this.Controls.Add(this.panelExtended7);
      this.Controls.Add(this.panelExtended6);
      this.Controls.Add(this.panelExtended5);
      this.Controls.Add(this.panelExtended4);
      this.Controls.Add(this.panelExtended3);
      this.Controls.Add(this.panelExtended2);
      this.Controls.Add(this.panelExtended1);
      this.Controls.Add(this.lblGeoCheckValue);
      this.Controls.Add(this.lblShipmendDamagedValue);
      this.Controls.Add(this.lblColliSPNValue);
      this.Controls.Add(this.lblColliSPN);
      this.Controls.Add(this.lblCllSCNDiff);
      this.Controls.Add(this.lblCllSCNActual);
      this.Controls.Add(this.lblCllSCNDebit);
      this.Controls.Add(this.lblColliSCN);
      this.Controls.Add(this.lblCllDMGActual);
      this.Controls.Add(this.lblDiff);
      this.Controls.Add(this.lblActual);
      this.Controls.Add(this.lblDebit);
      this.Controls.Add(this.lblSum);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnBack);
      this.Controls.Add(this.StatusBar);
      this.Controls.Add(this.lblShipmentTotals);
      this.Name = "FormUnloadingScanCompletion";
      this.Text = "Shipment Confirm";
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components;
    private Core.Controls.LabelExtended lblShipmentTotals;
    private Core.Controls.StatusBarExtended StatusBar;
    private Core.Controls.ButtonExtended btnOK;
    private Core.Controls.ButtonExtended btnBack;
    private Core.Controls.LabelExtended lblCllSCNDiff;
    private Core.Controls.LabelExtended lblCllSCNActual;
    private Core.Controls.LabelExtended lblCllSCNDebit;
    private Core.Controls.LabelExtended lblColliSCN;
    private Core.Controls.LabelExtended lblCllDMGActual;
    private Core.Controls.LabelExtended lblDiff;
    private Core.Controls.LabelExtended lblActual;
    private Core.Controls.LabelExtended lblDebit;
    private Core.Controls.LabelExtended lblSum;
    private Core.Controls.LabelExtended lblColliSPNValue;
    private Core.Controls.LabelExtended lblColliSPN;
    private Core.Controls.LabelExtended lblShipmendDamagedValue;
    private Core.Controls.LabelExtended lblGeoCheckValue;
    /// <summary>
    /// panelExtended1 and panelExtended2 are the vertical lines on each side of the actual column.
    /// The constructor stretches them in |LORRILIA| mode.
    /// </summary>
    private Core.Controls.PanelExtended panelExtended1;
    private Core.Controls.PanelExtended panelExtended2;
    private Core.Controls.PanelExtended panelExtended3;
    private Core.Controls.PanelExtended panelExtended4;
    private Core.Controls.PanelExtended panelExtended5;
    private Core.Controls.PanelExtended panelExtended6;
    private Core.Controls.PanelExtended panelExtended7;
    private Core.Controls.PanelExtended panelExtended8;
    private Core.Controls.PanelExtended panelExtended10;
    private Core.Controls.LabelExtended lblDamaged;
    private Core.Controls.LabelExtended labelExtended1;
    private Core.Controls.PanelExtended panelExtended9;
    private Core.Controls.ButtonExtended btnInfo;
    #endregion
  }
}
