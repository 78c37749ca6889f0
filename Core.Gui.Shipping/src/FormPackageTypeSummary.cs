/*
 * Shows the package types and their quantities for one transport in a grid, with up and down
 * buttons to move the selection and a Done button that closes with an OK result. The constructor
 * builds the controls, creates the view model from the transport and status IDs and loads its
 * list. It then binds the form, status bar and grid to that view model, and only after that lays
 * out the grid columns. The view model is the shared state: the grid's rows, its selected item and
 * the status text all come from it through bindings.
 */
namespace Core.Gui.Shipping
{
   using System;
   using System.Windows.Forms;

   using Core.Base;
   using Core.Gui.Base;
   using Core.ViewModel;
   using Core.ViewModel.Shipping;

   public class FormPackageTypeSummary : FormBase
   {
      private System.ComponentModel.IContainer components;
      private Core.Controls.StatusBarExtended StatusBar;
      private Core.Controls.DataGridExtended gridPackageTypes;
      private Core.Controls.ButtonExtended btnScrollDown;
      private Core.Controls.ButtonExtended btnScrollUp;
      private Core.Controls.ButtonExtended btnBack;
      private Core.Controls.ButtonExtended btnFinish;

      public VMShipmentPackageTypeSummary ViewModel { get; private set; }

      public FormPackageTypeSummary(int transportId, string statusID)
      {
         try
         {
            // The busy state holds while loading, and finally resets it even when loading fails.
            this.IsProcessing = true;
            this.InitializeComponent();
            this.ViewModel = new VMShipmentPackageTypeSummary { TransportID = transportId, StatusID = statusID };
            this.ViewModel.GetList();
            this.SetDataBindings();
            // Must run after SetDataBindings: the table style takes its MappingName from the type
            // of the bound DataSource, which is set by the binding.
            this.ApplyTableLayoutDataFound();

            this.Text = Resource.Caption.FRM_PackageTypeSummary;

            // Cleared after loading; the status bar's Text is bound to it and so starts empty.
            this.ViewModel.StatusText = string.Empty;
         }
         catch (Exception exc)
         {
            // Any failure is logged and not rethrown, so the form is still created.
            LogManagerBase.WriteToLog(exc);
         }
         finally
         {
            this.IsProcessing = false;
         }
      }

      private void SetDataBindings()
      {
         this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
         // The form's IsActivated follows the view model's IsScannerEnabled.
         this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

         this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", false, DataSourceUpdateMode.OnPropertyChanged));
         this.gridPackageTypes.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "TransportPackageTypeTradedInfoList", true, DataSourceUpdateMode.OnPropertyChanged));
         // This binding also updates the control when the view model changes its current item.
         this.gridPackageTypes.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "TransportPackageTypeTradedInfoCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      }

      /// <summary>
      /// Replaces the designer captions "Done" and "1" with resource text.
      /// </summary>
      public override void ApplyResources()
      {
         this.btnFinish.Caption = Resource.Caption.BTN_Done;
         this.btnBack.Caption = Resource.Caption.BTN_Back;
      }

      /// <summary>
      /// The appearance of the "DataFound" Table Layout
      /// </summary>
      private void ApplyTableLayoutDataFound()
      {
         // This divides the current height, so each call shrinks it again; the constructor calls
         // it once.
         this.gridPackageTypes.PreferredRowHeight = this.gridPackageTypes.PreferredRowHeight / DataStoreManager.Multiplicator;

         // If the bound DataSource is null, GetType throws here and the constructor's catch logs
         // it, so no table style is added.
         var tableStyle = new DataGridTableStyle { MappingName = this.gridPackageTypes.DataSource.GetType().Name };
         // Widths are scaled by the same divisor as the row height; with Multiplicator 2 the
         // columns get 135 and 45.
         var packageTypeColumn = new DataGridTextBoxColumn { MappingName = "ID", HeaderText = Resource.Common.Field_PackageType, Width = 270 / DataStoreManager.Multiplicator };
         // Column MappingNames must match property names of the list items, or the grid does not
         // show that column.
         tableStyle.GridColumnStyles.Add(packageTypeColumn);

         // Integer division truncates: with Multiplicator 4 the width is 22. Rows with a null
         // quantity show "-".
         var quantityColumn = new DataGridTextBoxColumn { MappingName = "Anzahl", HeaderText = Resource.Warehouse.Field_Quantity, Width = 90 / DataStoreManager.Multiplicator, NullText = "-" };
         tableStyle.GridColumnStyles.Add(quantityColumn);

         // Clearing first leaves exactly one style on the grid, so its MappingName decides the
         // layout.
         this.gridPackageTypes.TableStyles.Clear();
         this.gridPackageTypes.TableStyles.Add(tableStyle);
      }

      private void BtnBackClick(object sender, EventArgs e)
      {
         this.Close();
      }
      private void BtnScrollUpClick(object sender, EventArgs e)
      {
         if (this.gridPackageTypes.CurrentRowIndex > 0)
         {
            // The old row is unselected before moving so only one row stays highlighted.
            this.gridPackageTypes.UnSelect(this.gridPackageTypes.CurrentRowIndex);
            // The grid's SelectedItem is bound two-way, so moving the row can change the view
            // model's current item.
            this.gridPackageTypes.CurrentRowIndex--;
         }
      }
      private void BtnScrollDownClick(object sender, EventArgs e)
      {
         // With an empty grid Count - 1 is -1, so no move happens.
         if (this.gridPackageTypes.CurrentRowIndex < (this.gridPackageTypes.Count - 1))
         {
            this.gridPackageTypes.UnSelect(this.gridPackageTypes.CurrentRowIndex);
            this.gridPackageTypes.CurrentRowIndex++;
         }
      }
      private void btnFinish_Click(object sender, EventArgs e)
      {
         // OK lets the caller tell a confirmed list from a plain close.
         this.DialogResult = DialogResult.OK;
         this.Close();
      }

      /// <summary>
      /// Frees the designer's component container when disposing, then lets the base form clean up.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (this.components != null)
            {
               this.components.Dispose();
            }
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// Layout is suspended and the grid is kept in init mode while its properties are set, and
      /// both are resumed at the end.
      /// </summary>
      private void InitializeComponent()
      {
         var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormPackageTypeSummary));
         this.StatusBar = new Core.Controls.StatusBarExtended();
         this.gridPackageTypes = new Core.Controls.DataGridExtended();
         this.btnScrollDown = new Core.Controls.ButtonExtended();
         this.btnScrollUp = new Core.Controls.ButtonExtended();
         this.btnBack = new Core.Controls.ButtonExtended();
         this.btnFinish = new Core.Controls.ButtonExtended();
         ((global::System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).BeginInit();
         this.SuspendLayout();

         this.StatusBar.BorderColor = global::System.Drawing.Color.FromArgb(95, 89, 85);
         this.StatusBar.Dock = global::System.Windows.Forms.DockStyle.Bottom;
         this.StatusBar.Location = new global::System.Drawing.Point(0, 270);
         this.StatusBar.Name = "StatusBar";
         this.StatusBar.Size = new global::System.Drawing.Size(240, 22);
         this.StatusBar.StyleName = "StatusBarDefault";
         this.StatusBar.TabIndex = 2;
         this.StatusBar.TabStop = false;

         this.gridPackageTypes.BackgroundColor = global::System.Drawing.Color.FromArgb(128, 128, 128);
         this.gridPackageTypes.Font = new global::System.Drawing.Font("Verdana", 10F, global::System.Drawing.FontStyle.Bold);
         this.gridPackageTypes.Location = new global::System.Drawing.Point(6, 3);
         this.gridPackageTypes.Name = "gridPackageTypes";
         this.gridPackageTypes.SelectedItem = null;
         this.gridPackageTypes.Size = new global::System.Drawing.Size(185, 201);
         this.gridPackageTypes.StyleName = "DataGridHeaderInvisible40";
         this.gridPackageTypes.TabIndex = 6;

         this.btnScrollDown.Attention = false;
         this.btnScrollDown.AttentionImage = ((global::System.Drawing.Image)(null));
         this.btnScrollDown.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
         this.btnScrollDown.Caption = "";
         this.btnScrollDown.CaptionMargin = 0;
         this.btnScrollDown.DisabledForeColor = global::System.Drawing.Color.Gray;
         this.btnScrollDown.DisabledImage = null;
         this.btnScrollDown.Font = new global::System.Drawing.Font("Verdana", 9F);
         this.btnScrollDown.LabelWidth = 0;
         this.btnScrollDown.Location = new global::System.Drawing.Point(197, 164);
         this.btnScrollDown.Name = "btnScrollDown";
         this.btnScrollDown.PressedImage = ((global::System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
         this.btnScrollDown.Size = new global::System.Drawing.Size(40, 40);
         this.btnScrollDown.StretchImage = true;
         this.btnScrollDown.StyleName = "ButtonDefault";
         this.btnScrollDown.TabIndex = 1069;
         this.btnScrollDown.Click += new EventHandler(BtnScrollDownClick);

         this.btnScrollUp.Attention = false;
         this.btnScrollUp.AttentionImage = ((global::System.Drawing.Image)(null));
         this.btnScrollUp.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
         this.btnScrollUp.Caption = "";
         this.btnScrollUp.CaptionMargin = 0;
         this.btnScrollUp.DisabledForeColor = global::System.Drawing.Color.Gray;
         this.btnScrollUp.DisabledImage = null;
         this.btnScrollUp.Font = new global::System.Drawing.Font("Verdana", 9F);
         this.btnScrollUp.LabelWidth = 0;
         this.btnScrollUp.Location = new global::System.Drawing.Point(197, 3);
         this.btnScrollUp.Name = "btnScrollUp";
         this.btnScrollUp.PressedImage = ((global::System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
         this.btnScrollUp.Size = new global::System.Drawing.Size(40, 40);
         this.btnScrollUp.StretchImage = true;
         this.btnScrollUp.StyleName = "ButtonDefault";
         this.btnScrollUp.TabIndex = 1068;
         this.btnScrollUp.Click += new EventHandler(BtnScrollUpClick);

         this.btnBack.Attention = false;
         this.btnBack.AttentionImage = ((global::System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
         this.btnBack.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
         this.btnBack.Caption = "1";
         this.btnBack.CaptionMargin = 5;
         this.btnBack.DisabledForeColor = global::System.Drawing.Color.Gray;
         this.btnBack.DisabledImage = null;
         this.btnBack.Font = new global::System.Drawing.Font("Tahoma", 7F);
         this.btnBack.LabelWidth = 0;
         this.btnBack.Location = new global::System.Drawing.Point(6, 210);
         this.btnBack.Name = "btnBack";
         this.btnBack.PressedImage = ((global::System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
         this.btnBack.Size = new global::System.Drawing.Size(40, 55);
         this.btnBack.StretchImage = true;
         this.btnBack.StyleName = "ButtonSmallCaption";
         this.btnBack.TabIndex = 1079;
         this.btnBack.Visible = false;
         this.btnBack.Click += new EventHandler(BtnBackClick);

         this.btnFinish.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
         this.btnFinish.Attention = false;
         this.btnFinish.AttentionImage = ((global::System.Drawing.Image)(resources.GetObject("btnFinish.AttentionImage")));
         this.btnFinish.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnFinish.BackgroundImage")));
         this.btnFinish.Caption = "Done";
         this.btnFinish.CaptionMargin = 5;
         this.btnFinish.DisabledForeColor = global::System.Drawing.Color.Gray;
         this.btnFinish.DisabledImage = null;
         this.btnFinish.Font = new global::System.Drawing.Font("Tahoma", 7F);
         this.btnFinish.LabelWidth = 0;
         this.btnFinish.Location = new global::System.Drawing.Point(197, 210);
         this.btnFinish.Name = "btnFinish";
         this.btnFinish.PressedImage = ((global::System.Drawing.Image)(resources.GetObject("btnFinish.PressedImage")));
         this.btnFinish.Size = new global::System.Drawing.Size(40, 55);
         this.btnFinish.StretchImage = true;
         this.btnFinish.StyleName = "ButtonSmallCaption";
         this.btnFinish.TabIndex = 1080;
         this.btnFinish.Click += new EventHandler(btnFinish_Click);

         this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
         this.AutoScroll = true;
         this.ClientSize = new global::System.Drawing.Size(240, 294);
         this.Controls.Add(this.btnFinish);
         this.Controls.Add(this.btnBack);                 //// Zurueck zum vorherigen Screen
         this.Controls.Add(this.btnScrollDown);
         this.Controls.Add(this.btnScrollUp);
         this.Controls.Add(this.gridPackageTypes);
         this.Controls.Add(this.StatusBar);
         this.Name = "FormPackageTypeSummary";
         this.Text = "PackageTypeSummary";

         ((global::System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
