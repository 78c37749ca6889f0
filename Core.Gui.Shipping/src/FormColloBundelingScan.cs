/*
 * A Windows Forms scan screen where the user enters a collo number and then a master collo number,
 * with the lookups handled by VMColloBundelingScan. The text boxes, the status bar and the form's
 * processing and scanner state are bound to view model properties. Pressing Enter in either box
 * asks the view model to load that number, and its LookupFinished and ColloConsolidateFinished
 * events move focus to the next field to fill. The controls must be built before the view model,
 * and the bindings are added only once both exist.
 */
namespace Core.Gui.Shipping
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using Core.Base;
  using Core.Controls;
  using Core.Gui.Base;
  using Core.ViewModel;
  using Core.ViewModel.Shipping;
  using Resource = Core.Resource;

  public class FormColloBundelingScan : FormBase
  {
    #region Fields

    private IContainer components;
    private LabelExtended lblColloNr;
    private StatusBarExtended StatusBar;
    private TextBoxExtended txtColloNr;
    private LabelExtended lblMasterColloNr;
    private TextBoxExtended txtMasterColloNr;
    private ButtonExtended btnBack;
    private ButtonExtended btnNewMasterCollo;

    #endregion

    #region Methods

    /// <summary>
    /// Disposes the designer's component container when disposing is set, then defers to the base
    /// form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormColloBundelingScan));
      this.lblColloNr = new Core.Controls.LabelExtended();
      this.StatusBar = new Core.Controls.StatusBarExtended();
      this.txtColloNr = new Core.Controls.TextBoxExtended();
      this.lblMasterColloNr = new Core.Controls.LabelExtended();
      this.txtMasterColloNr = new Core.Controls.TextBoxExtended();
      this.btnBack = new Core.Controls.ButtonExtended();
      this.btnNewMasterCollo = new Core.Controls.ButtonExtended();
      this.SuspendLayout();
      // 
      // lblColloNr
      // 
      this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
      this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblColloNr.Location = new System.Drawing.Point(20, 33);
      this.lblColloNr.Name = "lblColloNr";
      this.lblColloNr.Rotate = false;
      this.lblColloNr.Size = new System.Drawing.Size(200, 21);
      this.lblColloNr.StyleName = "LabelDefault";
      this.lblColloNr.TabIndex = 1132;
      this.lblColloNr.TabStop = false;
      this.lblColloNr.Text = "ColloNumber:";
      this.lblColloNr.VerticalContentAlignment = global::Core.Controls.Styling.VerticalAlignment.Middle;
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
      this.txtColloNr.Location = new System.Drawing.Point(20, 60);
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
      this.lblMasterColloNr.Location = new System.Drawing.Point(20, 107);
      this.lblMasterColloNr.Name = "lblMasterColloNr";
      this.lblMasterColloNr.Rotate = false;
      this.lblMasterColloNr.Size = new System.Drawing.Size(200, 21);
      this.lblMasterColloNr.StyleName = "LabelDefault";
      this.lblMasterColloNr.TabIndex = 1134;
      this.lblMasterColloNr.TabStop = false;
      this.lblMasterColloNr.Text = "MasterColloNumber:";
      this.lblMasterColloNr.VerticalContentAlignment = global::Core.Controls.Styling.VerticalAlignment.Middle;
      this.lblMasterColloNr.WordWrap = false;
      // 
      // txtMasterColloNr
      // 
      this.txtMasterColloNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.txtMasterColloNr.FieldValidator = null;
      this.txtMasterColloNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.txtMasterColloNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
      this.txtMasterColloNr.IsNumeric = false;
      this.txtMasterColloNr.Location = new System.Drawing.Point(20, 134);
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
      // btnNewMasterCollo
      // 
      this.btnNewMasterCollo.Attention = false;
      this.btnNewMasterCollo.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnNewMasterCollo.AttentionImage")));
      this.btnNewMasterCollo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewMasterCollo.BackgroundImage")));
      this.btnNewMasterCollo.Caption = "1";
      this.btnNewMasterCollo.CaptionMargin = 5;
      this.btnNewMasterCollo.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnNewMasterCollo.DisabledImage = null;
      this.btnNewMasterCollo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.btnNewMasterCollo.LabelWidth = 0;
      this.btnNewMasterCollo.Location = new System.Drawing.Point(154, 201);
      this.btnNewMasterCollo.Name = "btnNewMasterCollo";
      this.btnNewMasterCollo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNewMasterCollo.PressedImage")));
      this.btnNewMasterCollo.Size = new System.Drawing.Size(40, 55);
      this.btnNewMasterCollo.StretchImage = true;
      this.btnNewMasterCollo.StyleName = "ButtonSmallCaption";
      this.btnNewMasterCollo.TabIndex = 1136;
      this.btnNewMasterCollo.Click += new System.EventHandler(this.btnNewMasterCollo_Click);
      // 
      // FormColloBundelingScan
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 294);
      this.Controls.Add(this.btnNewMasterCollo);
      this.Controls.Add(this.btnBack);
      this.Controls.Add(this.lblMasterColloNr);
      this.Controls.Add(this.txtMasterColloNr);
      this.Controls.Add(this.lblColloNr);
      this.Controls.Add(this.StatusBar);
      this.Controls.Add(this.txtColloNr);
      this.Name = "FormColloBundelingScan";
      this.Text = "Start";
      this.ResumeLayout(false);
    }

    #endregion

    #region Properties

    /// <summary>
    ///   Gets the View Model.
    /// </summary>
    public VMColloBundelingScan ViewModel { get; private set; }

    #endregion

    #region Constructors and Destructors

    /// <summary>
    ///   Initializes a new instance of the FormColloBundelingScan class.
    /// </summary>
    public FormColloBundelingScan()
    {
      // Any setup failure is shown in a message box and the form closes, so the exception never
      // reaches the caller.
      try
      {
        this.CloseOnEscapeKey = false;
        this.ControlBox = false;

        this.InitializeComponent();

        this.ViewModel = new VMColloBundelingScan();
        this.ViewModel.ColloConsolidateFinished += new EventHandler(this.ColloConsolidateFinished);
        this.ViewModel.LookupFinished += new System.EventHandler(this.ViewModel_LookupFinished);

        this.Text = Resource.Caption.FRM_Start;
        // Bindings need both the controls and the view model, so this runs last.
        this.SetDataBindings();

      }
      catch (Exception e)
      {
        MessageBox.Show(e.ToString());
        this.Close();
      }
    }

    /// <summary>
    /// Once a collo number is present, focus moves on to the master collo box; otherwise it returns
    /// to the collo box for another scan.
    /// </summary>
    private void ViewModel_LookupFinished(object sender, EventArgs e)
    {
      if (!string.IsNullOrEmpty(this.ViewModel.ColloNumber))
      {
        this.txtMasterColloNr.Focus();
      }
      else
      {
        this.txtColloNr.Focus();
      }
    }
    #endregion

    #region Methods

    /// <summary>
    ///   Applies resources.
    /// </summary>
    public override void ApplyResources()
    {
      this.lblColloNr.Text = Resource.Common.Field_ColloNumber + ":";
      this.lblMasterColloNr.Text = Resource.Common.Field_MasterColloNumber + ":";
      
      // Scales the caption width for the device; for example, a multiplicator of 2 gives 75.
      var btnCaptionLabelWidth = 150 / DataStoreManager.Multiplicator;

      this.btnBack.LabelWidth = btnCaptionLabelWidth;
      this.btnNewMasterCollo.LabelWidth = btnCaptionLabelWidth;

      this.btnBack.Caption = Resource.Caption.BTN_Back;
      this.btnNewMasterCollo.Caption = Resource.Caption.BTN_NewMasterCollo;

    }

    private void SetDataBindings()
    {
      // IsProcessing is written back to the view model on validation, while the other bindings
      // update on every property change.
      this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
      this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
      this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));
      this.txtColloNr.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
      this.txtMasterColloNr.DataBindings.Add(new XBinding("Text", this.ViewModel, "MasterColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));

    }

    /// <summary>
    /// The bound ColloNumber already holds the typed text, so Enter only has to start the load.
    /// </summary>
    private void TxtColloNrKeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        this.ViewModel.LoadCollo();
      }
    }

    private void btnNewMasterCollo_Click(object sender, EventArgs e)
    {
      // The create form gets this same view model, so its results appear on this screen.
      var frm = new FormColloBundelingScanCreateCollo(this.ViewModel);
      this.ShowForm(frm);
    }

    private void txtMasterColloNr_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        this.ViewModel.LoadMasterCollo();
      }
    }


    private void ColloConsolidateFinished(object sender, EventArgs e)
    {
      // Focus returns to the collo box only when neither a master collo ID nor a collo ID is set.
      if (!this.ViewModel.MasterColloID.HasValue)
      {
        if (!this.ViewModel.ColloID.HasValue)
        {
          this.txtColloNr.Focus();
        }
      }
    }

    private void BtnBackClick(object sender, EventArgs e)
    {
      this.Close();
    }

    #endregion
  }
}
