/*
 * Lets the user enter quantities for the parts listed under the article of a task's selected order
 * position. The constructor builds the controls and wraps the given task-details view model in a
 * VMRequiredIncidentals. It then binds the controls to that wrapper and afterwards sets up the
 * grid columns. The column layout reads the grid's bound DataSource, so it has to run after the
 * bindings. Enter and double-click pass focus back and forth between the grid and the quantity
 * box. Errors during construction are logged and shown in a message box rather than thrown to the
 * caller.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Resource;
using Core.ViewModel;

namespace Core.Gui.Base
{
  public class FormRequiredIncidentals : FormBase
  {
    #region Methods

    // Protected Methods (1) 

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(
          typeof (FormRequiredIncidentals));
      StatusBar = new Core.Controls.StatusBarExtended();
      btnClose = new Core.Controls.ButtonExtended();
      gridIncidentals = new Core.Controls.DataGridExtended();
      txtQuantity = new Core.Controls.TextBoxExtended();
      lblQuantity = new Core.Controls.LabelExtended();
      lblArticleName = new Core.Controls.LabelExtended();
      ((System.ComponentModel.ISupportInitialize) (gridIncidentals)).BeginInit();
      SuspendLayout();
      // 
      // StatusBar
      // 
      StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (95)))),
                                                            ((int) (((byte) (89)))),
                                                            ((int) (((byte) (85)))));
      StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
      StatusBar.Location = new System.Drawing.Point(0, 270);
      StatusBar.Name = "StatusBar";
      StatusBar.Size = new System.Drawing.Size(240, 22);
      StatusBar.StyleName = "StatusBarDefault";
      StatusBar.TabIndex = 1;
      // 
      // btnClose
      // 
      btnClose.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      btnClose.BackgroundImage =
        ((System.Drawing.Image)
         (resources.GetObject("btnClose.BackgroundImage")));
      btnClose.DisabledForeColor = System.Drawing.Color.Gray;
      btnClose.DisabledImage = null;
      btnClose.Font = new System.Drawing.Font("Verdana", 9F,
                                              System.Drawing.FontStyle.Regular);
      btnClose.Location = new System.Drawing.Point(15, 232);
      btnClose.Name = "btnClose";
      btnClose.PressedImage = null;
      btnClose.Size = new System.Drawing.Size(101, 32);
      btnClose.StretchImage = true;
      btnClose.StyleName = "ButtonDefault";
      btnClose.TabIndex = 3;
      btnClose.Text = "Close";
      btnClose.Click += new System.EventHandler(BtnCloseClick);
      // 
      // gridIncidentals
      // 
      gridIncidentals.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
      gridIncidentals.BackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))),
                                                                      ((int) (((byte) (128)))),
                                                                      ((int) (((byte) (128)))));
      gridIncidentals.Font = new System.Drawing.Font("Verdana", 10F,
                                                     System.Drawing.FontStyle.Bold);
      gridIncidentals.Location = new System.Drawing.Point(0, 34);
      gridIncidentals.Name = "gridIncidentals";
      gridIncidentals.PreferredRowHeight = 60;
      gridIncidentals.SelectedItem = null;
      gridIncidentals.Size = new System.Drawing.Size(237, 192);
      gridIncidentals.StyleName = "DataGridPositionList";
      gridIncidentals.TabIndex = 1;
      gridIncidentals.DoubleClick += new System.EventHandler(GridIncidentalsDoubleClick);
      gridIncidentals.CurrentCellChanged += new System.EventHandler(GridIncidentalsCurrentCellChanged);
      gridIncidentals.KeyPress += new System.Windows.Forms.KeyPressEventHandler(GridIncidentalsKeyPress);
      gridIncidentals.GotFocus += new System.EventHandler(GridIncidentalsGotFocus);
      // 
      // txtQuantity
      // 
      txtQuantity.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))),
                                                                    ((int) (((byte) (128)))),
                                                                    ((int) (((byte) (128)))));
      txtQuantity.FieldValidator = null;
      txtQuantity.Font = new System.Drawing.Font("Verdana", 10F,
                                                 System.Drawing.FontStyle.Regular);
      txtQuantity.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                                                                        ((int) (((byte) (255)))),
                                                                        ((int) (((byte) (0)))));
      txtQuantity.Location = new System.Drawing.Point(179, 7);
      txtQuantity.Name = "txtQuantity";
      txtQuantity.Size = new System.Drawing.Size(58, 21);
      txtQuantity.StyleName = "TextBoxDefault";
      txtQuantity.TabIndex = 2;
      txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtQuantityKeyPress);
      // 
      // lblQuantity
      // 
      lblQuantity.Font = new System.Drawing.Font("Verdana", 10F,
                                                 System.Drawing.FontStyle.Regular);
      lblQuantity.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))),
                                                            ((int) (((byte) (220)))),
                                                            ((int) (((byte) (220)))));
      lblQuantity.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      lblQuantity.Location = new System.Drawing.Point(97, 7);
      lblQuantity.Name = "lblQuantity";
      lblQuantity.Size = new System.Drawing.Size(63, 21);
      lblQuantity.StyleName = "LabelDefault";
      lblQuantity.TabIndex = 310;
      lblQuantity.TabStop = false;
      lblQuantity.Text = "Anzahl";
      lblQuantity.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      // 
      // lblArticleName
      // 
      lblArticleName.Font = new System.Drawing.Font("Verdana", 10F,
                                                    System.Drawing.FontStyle.Regular);
      lblArticleName.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))),
                                                               ((int) (((byte) (220)))),
                                                               ((int) (((byte) (220)))));
      lblArticleName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      lblArticleName.Location = new System.Drawing.Point(3, 7);
      lblArticleName.Name = "lblArticleName";
      lblArticleName.Size = new System.Drawing.Size(113, 21);
      lblArticleName.StyleName = "LabelDefault";
      lblArticleName.TabIndex = 311;
      lblArticleName.TabStop = false;
      lblArticleName.Text = "...";
      lblArticleName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
      lblArticleName.Visible = false;
      // 
      // FormRequiredIncidentals
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      AutoScroll = true;
      ClientSize = new System.Drawing.Size(240, 294);
      ControlBox = false;
      Controls.Add(lblArticleName);
      Controls.Add(txtQuantity);
      Controls.Add(lblQuantity);
      Controls.Add(gridIncidentals);
      Controls.Add(btnClose);
      Controls.Add(StatusBar);
      Name = "frmRequiredIncidentals";
      Text = "Verbrauchsmaterial";
      ((System.ComponentModel.ISupportInitialize) (gridIncidentals)).EndInit();
      ResumeLayout(false);
    }

    public FormRequiredIncidentals(VMTaskDetails viewmodel)
    {
      try
      {
        // The busy flag is set before anything is built and cleared in the finally block, so the
        // form is not left busy even when construction fails.
        IsProcessing = true;
        InitializeComponent();
        ViewModel = new VMRequiredIncidentals
                      {
                        VMTaskDetails = viewmodel
                      };
        SetDataBindings();
        ApplyTableLayoutDataFound();
      }
      catch (Exception e)
      {
        LogManagerBase.WriteToLog(e);
        MessageBox.Show(e.ToString());
      }
      finally
      {
        IsProcessing = false;
      }
    }

    private void SetDataBindings()
    {
      DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false,
                                    DataSourceUpdateMode.OnPropertyChanged));
      // The form's own IsActivated property follows the view model's IsScannerEnabled.
      DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false,
                                    DataSourceUpdateMode.OnPropertyChanged));
      StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true,
                                              DataSourceUpdateMode.OnValidation, ""));


      lblArticleName.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.ArticleName", true,
                                                   DataSourceUpdateMode.OnValidation, ""));
      // Quantity is pushed to the selected item on property change, and its validator also comes
      // from the view model, so the box checks decimal input.
      txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "SelectedItem.Quantity", true,
                                                DataSourceUpdateMode.OnPropertyChanged, ""));
      txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DecimalValidator"));

      // Grid rows are the child part list of the article reached through the task's selected order
      // position. The grid's SelectedItem is bound two-way, and the article label and quantity box
      // read from it.
      gridIncidentals.DataBindings.Add(new XBinding("DataSource",
                                                    ViewModel,
                                                    "VMTaskDetails.SelectedItem.OrderPos.ArticleVersion.Article.ArticlePartChildList",
                                                    true,
                                                    DataSourceUpdateMode.OnPropertyChanged
                                         ));
      gridIncidentals.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SelectedItem", true,
                                                    DataSourceUpdateMode.OnPropertyChanged));
    }

    public override void ApplyResources()
    {
      // Replaces the texts set in InitializeComponent with localized captions.
      Text = Caption.FRM_RequriedIncidentals;
      btnClose.Text = Caption.BTN_Close;
      lblArticleName.Text = Warehouse.Field_Name;
      lblQuantity.Text = Warehouse.Field_Quantity;
    }


    private void ApplyTableLayoutDataFound()
    {
      // The grid applies a table style only when its MappingName equals the type name of the bound
      // list. That is why the name is taken from the live DataSource and not written as a
      // constant.
      var ts = new DataGridTableStyle {MappingName = gridIncidentals.DataSource.GetType().Name};

      var col = new DataGridTextBoxColumn
                  {
                    MappingName = "ArticleGroupName",
                    HeaderText = Common.Field_Group,
                    Width = 70,
                    NullText = "-"
                  };
      ts.GridColumnStyles.Add(col);

      col = new DataGridTextBoxColumn
              {
                MappingName = "ArticleNumber",
                HeaderText = Warehouse.Field_ArticleNumber,
                Width = 55,
                NullText = "-"
              };
      ts.GridColumnStyles.Add(col);

      col = new DataGridTextBoxColumn
              {
                MappingName = "ArticleName",
                HeaderText = Warehouse.Field_ArticleName,
                Width = 70,
                NullText = "-"
              };
      ts.GridColumnStyles.Add(col);

      col = new DataGridTextBoxColumn
              {
                MappingName = "Quantity",
                HeaderText = Warehouse.Field_Quantity,
                Width = 40,
                NullText = "-"
              };
      ts.GridColumnStyles.Add(col);

      // Clearing first leaves exactly one style, since the collection rejects a second style with
      // the same mapping name.
      gridIncidentals.TableStyles.Clear();
      gridIncidentals.TableStyles.Add(ts);
    }

    private void BtnCloseClick(object sender, EventArgs e)
    {
      Close();
    }

    private void GridIncidentalsCurrentCellChanged(object sender, EventArgs e)
    {
      // Selecting the current row highlights the whole row whenever the cell moves. An index of
      // -1, meaning no current row, is skipped.
      if (gridIncidentals.CurrentRowIndex >= 0) gridIncidentals.Select(gridIncidentals.CurrentRowIndex);
    }

    private void GridIncidentalsKeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        txtQuantity.Focus();
      }
    }

    private void GridIncidentalsDoubleClick(object sender, EventArgs e)
    {
      txtQuantity.Focus();
    }

    private void TxtQuantityKeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        // Enter commits the edit by raising a change notification for the quantity, then returns
        // focus to the grid so the next row can be picked.
        RaisePropertyChanged("SelectedItem.Quantity");
        gridIncidentals.Focus();
      }
    }

    private void GridIncidentalsGotFocus(object sender, EventArgs e)
    {
      // Highlights the row again when focus comes back from the quantity box.
      if (gridIncidentals.CurrentRowIndex >= 0) gridIncidentals.Select(gridIncidentals.CurrentRowIndex);
    }

    #endregion Methods

    #region Properties (1)

    public VMRequiredIncidentals ViewModel { get; private set; }

    #endregion Properties

    #region Fields (7)

    private System.ComponentModel.IContainer components = null;
    private Core.Controls.StatusBarExtended StatusBar;
    private Core.Controls.ButtonExtended btnClose;
    private Core.Controls.DataGridExtended gridIncidentals;
    public Core.Controls.TextBoxExtended txtQuantity;
    private Core.Controls.LabelExtended lblQuantity;
    private Core.Controls.LabelExtended lblArticleName;

    #endregion Fields
  }
}
