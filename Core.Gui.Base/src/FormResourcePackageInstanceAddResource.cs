/*
 * Lets the user pick a resource from search results so the view model can add it to a resource
 * package. The constructor receives the view model, binds the search box, status bar and result
 * grid to it, and then builds the grid's table style from the bound result list. A tap or Enter on
 * the grid calls AddSelectedItem on the view model and closes the form with OK. The cancel button
 * closes it with Cancel and adds nothing. Setup errors are logged and shown, and are not rethrown
 * to the caller.
 */
#region - Using Directives -

using System;
using System.Drawing;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;

#endregion

namespace Core.Gui.Base
{
    #region - Forms -

    /// <summary>
    /// Searches resources and adds the selected one to a resource package.
    /// </summary>
    public class FormResourcePackageInstanceAddResource : FormBase
    {
        #region - Variables -

        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        /// <summary>
        /// Holds the four row icons, which the image column picks by each row's IconIndex.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        private Core.Controls.DataGridExtended gridSearchResult;
        private Core.Controls.ButtonExtended btnCancel;
        /// <summary>
        /// Its text is pushed into the view model's SearchString on every change.
        /// </summary>
        private Core.Controls.SearchBox txtSearchBox1;
		
        #endregion

        #region - Dispose -

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check lets Dispose run when no component container was ever created.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region - Windows Forms Designer -

        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormResourcePackageInstanceAddResource));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.imageList = new System.Windows.Forms.ImageList();
            this.gridSearchResult = new Core.Controls.DataGridExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.txtSearchBox1 = new Core.Controls.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearchResult)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1043;
            // 
            // imageList
            // 
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            // 
            // gridSearchResult
            // 
            this.gridSearchResult.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridSearchResult.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridSearchResult.Location = new System.Drawing.Point(4, 33);
            this.gridSearchResult.Name = "gridSearchResult";
            this.gridSearchResult.SelectedItem = null;
            this.gridSearchResult.Size = new System.Drawing.Size(232, 195);
            this.gridSearchResult.StyleName = "DataGridHeaderInvisible";
            this.gridSearchResult.TabIndex = 1044;
            this.gridSearchResult.CurrentCellChanged += new System.EventHandler(this.GridSearchResultCurrentCellChanged);
            this.gridSearchResult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridSearchResultKeyPress);
            this.gridSearchResult.Click += new System.EventHandler(this.GridSearchResultClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = null;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnCancel.Location = new System.Drawing.Point(4, 234);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = null;
            this.btnCancel.Size = new System.Drawing.Size(232, 32);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "ButtonDefault";
            this.btnCancel.TabIndex = 1045;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // txtSearchBox1
            // 
            this.txtSearchBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtSearchBox1.DefaultText = "Search";
            this.txtSearchBox1.Location = new System.Drawing.Point(5, 6);
            this.txtSearchBox1.Name = "txtSearchBox1";
            this.txtSearchBox1.Size = new System.Drawing.Size(231, 21);
            this.txtSearchBox1.TabIndex = 1;
            // 
            // frmResourcePackageInstanceAddResource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtSearchBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gridSearchResult);
            this.Controls.Add(this.StatusBar);
            this.Name = "frmResourcePackageInstanceAddResource";
            this.Text = "Ressource hinzufügen";
            ((System.ComponentModel.ISupportInitialize)(this.gridSearchResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region - Properties -
        public VMResourcePackageInstanceEditor ViewModel { get; private set; }
        #endregion

        #region - Constructors -

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormResourcePackageInstanceAddResource(VMResourcePackageInstanceEditor viewModel)
        {
            // Any failure is logged and shown, so the form is still returned to the caller,
            // possibly with missing bindings or table style.
            try
            {
                this.InitializeComponent();

                this.ViewModel = viewModel;
                this.SetDataBindings();
                // Must follow SetDataBindings, because the table style is keyed on the type of the
                // bound SearchResult.
                this.ApplyTableLayoutDataFound();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                // ToString includes the exception type and stack trace, not just the message.
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region - DataBindings -

        /// <summary>
        /// Each binding ties a control property to a view model property named by string, so a
        /// misspelt name only fails when the binding is evaluated.
        /// </summary>
        private void SetDataBindings()
        {
            //
            // Form
            //
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            //
            // StatusBar
            //
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            //
            // txtSearch
            //
            this.txtSearchBox1.DataBindings.Add(new XBinding("Text", this.ViewModel, "SearchString", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            //
            // gridSearchResult
            //
            this.gridSearchResult.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "SearchResult", true, DataSourceUpdateMode.OnPropertyChanged));
            // The grid's selection flows into SearchResultSelected, which AddSelectedItem relies
            // on.
            this.gridSearchResult.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "SearchResultSelected", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region - Methods -

        #region - Apply TableLayout -
        /// <summary>
        /// Builds a two-column table style (icon and name) and makes it the grid's only style.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            DataGridTableStyle myDataGridTableStyleDataFound = new DataGridTableStyle();
            // The style applies only if MappingName equals the type name of the bound result list.
            // A null DataSource throws here and is handled by the constructor's catch.
            myDataGridTableStyleDataFound.MappingName = this.gridSearchResult.DataSource.GetType().Name;

            // Renders the integer in IconIndex as the image at that position in imageList.
            DataGridImageColumn columnStyleImage = new DataGridImageColumn();
            // IconIndex picks from the four images loaded in InitializeComponent, so values 0 to 3
            // show an icon.
            columnStyleImage.ImageList = this.imageList;
            columnStyleImage.MappingName = "IconIndex";
            columnStyleImage.HeaderText = "";
            // Fixed widths, unlike the task positions grid: 26 + 190 = 216 fits inside the
            // 232-pixel grid.
            columnStyleImage.Width = 26;
            myDataGridTableStyleDataFound.GridColumnStyles.Add(columnStyleImage);

            DataGridTextBoxColumn columnStyleDataFound2 = new DataGridTextBoxColumn();
            columnStyleDataFound2.MappingName = "Name";
            columnStyleDataFound2.HeaderText = Warehouse.Field_Name;
            columnStyleDataFound2.Width = 190;
            myDataGridTableStyleDataFound.GridColumnStyles.Add(columnStyleDataFound2);

            // Clearing first ensures this style is the only one the grid can pick.
            this.gridSearchResult.TableStyles.Clear();
            this.gridSearchResult.TableStyles.Add(myDataGridTableStyleDataFound);
        }
        #endregion

        private void GridSearchResultKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter both adds the selected resource and closes the form, the same as a tap.
            if (e.KeyChar == '\r')
            {
                // Acts on SearchResultSelected, which the SelectedItem binding keeps equal to the
                // highlighted row.
                this.ViewModel.AddSelectedItem();
                this.DialogResult = DialogResult.OK;
                // The DialogResult set just before this lets a caller using ShowDialog see OK.
                this.Close();
            }
        }

        private void GridSearchResultClick(object sender, System.EventArgs e)
        {
            // Sets DialogResult to OK, which lets the caller tell an add from a cancel.
            this.ViewModel.AddSelectedItem();
            // The add runs before the form closes, so the package already holds the resource when
            // the caller resumes.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Keeps the whole row highlighted as the current cell moves, so the row a tap acts on is
        /// visibly selected.
        /// </summary>
        private void GridSearchResultCurrentCellChanged(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is negative when there is no current row, such as an empty result
            // list, so Select only gets a real index.
            if (this.gridSearchResult.CurrentRowIndex >= 0)
                this.gridSearchResult.Select(this.gridSearchResult.CurrentRowIndex);
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            // Cancel sets DialogResult to Cancel; adding a resource sets it to OK.
            this.DialogResult = DialogResult.Cancel;
            // Closes without calling AddSelectedItem, so the package stays unchanged.
            this.Close();
        }

        #region - Apply Resources -

        /// <summary>
        /// Apply resources to form
        /// </summary>
        public override void ApplyResources()
        {
            // Only the button caption is localized. The form title keeps its designer text.
            this.btnCancel.Text = Caption.BTN_Cancel;
        }

        #endregion

        #endregion
    }
    #endregion
}
