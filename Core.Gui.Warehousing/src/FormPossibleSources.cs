/*
 * Shows where an article can be taken from: a grid lists the view model's ArticleInventoryList
 * with location, quantity, unit, FIFO date and collo number per row. The constructor builds the
 * controls, creates a VMPossibleSources for the given article number, binds controls to it and
 * then styles the grid, in that order. Typing into the search box writes Article.Number, and Enter
 * asks the view model to look the article up. When the view model raises MoreThanOne, a modal
 * picker lets the user choose one Article, which replaces the view model's Article and so
 * refreshes the bound controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Core.Controls;
using Core.Resource;
using Core.Gui.Base;

namespace Core.Gui.Warehousing
{
	/// <summary>
	/// Form that holds no data of its own; everything shown comes from ViewModel through the
	/// XBinding instances added in SetDataBindings.
	/// </summary>
	public class FormPossibleSources : FormBase
	{
		#region Members
		/// <summary>
		/// Container passed to Dispose; InitializeComponent never assigns it, so it stays null
		/// unless set elsewhere.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.DataGridExtended gridLocationList;
        private Core.Controls.TextBoxExtended txtArticleSearchString;
        private Core.Controls.LabelExtended lblArticleSearchString;

        /// <summary>
        /// Hold the Current View Model Class required by this form
        /// </summary>
        public VMPossibleSources ViewModel { get; private set; }
		#endregion
		#region Constructor
		public FormPossibleSources(string articleNumber)
		{
            try
            {
                // Marks the form busy while it is built; the finally block clears it again even
                // when setup fails.
                this.IsProcessing = true;

                InitializeComponent();
            
                 // The view model must exist before SetDataBindings runs, since every binding
                 // targets it.
                 ViewModel = new VMPossibleSources() 
                {
                   Article = new Article() { Number = articleNumber }
                };

                // Subscribed before any lookup can run, so a search that matches several articles
                // always reaches the picker handler.
                ViewModel.MoreThanOne += new EventHandler<EventArgs>(ViewModel_MoreThanOne);

                 SetDataBindings();

                 // Must follow SetDataBindings, because the table style's MappingName is read from
                 // the grid's DataSource, which the grid binding supplies.
                 ApplyTableLayoutData();
            }
            catch (Exception ex)
            {
                // Failures are logged and shown, not rethrown, so the form can still open with
                // whatever setup succeeded.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
		}
        
        private void ViewModel_MoreThanOne(object sender, EventArgs e)
        {
            // Cleared before the modal picker opens, so the form is not left flagged as busy while
            // the user chooses.
            this.IsProcessing = false;
            // The sender, which raised MoreThanOne, is handed to the picker as the calling
            // instance; each entry is displayed through its InfoFormatted property.
            ListPickerForm moreThanOneForm = new ListPickerForm(
                    sender,         //The calling instance
                    null,           //The RecordSource
                    "InfoFormatted", //The value to show in the picker
                    "DataGridListPickerForm120"); //PopUp Size
            
            // Blocks until the picker closes, so SelectedItem is read only after the user has
            // chosen or cancelled.
            ShowFormModal(moreThanOneForm);

            // A null SelectedItem means nothing was picked, and the current Article is kept.
            if (moreThanOneForm.SelectedItem != null)
            {
                // The cast requires the picker's items to be Article instances.
                ViewModel.Article = (Article)moreThanOneForm.SelectedItem;
            }
        }

		#endregion

        #region Methods
       
        //Apply any Resources, in this cae some captions
        public override void ApplyResources()
        {
            // Replaces the designer captions ("Relocate Article" and "#/Code:") with resource
            // text.
            this.Text = Caption.FRM_ArticleInfo;
            lblArticleSearchString.Text = Warehouse.Field_SearchString + ":";
        }

        /// <summary>
        /// Each binding names a control property, then the view model property it follows;
        /// "Article.Number" is a nested path, so the box follows whichever Article object the view
        /// model currently holds.
        /// </summary>
        private void SetDataBindings()
        {
            //Add some Common DatsBindings
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // Ties the form's activation to the view model so the scanner is switched on and off
            // with it.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged)); //So we can en-/disable the scanner

            //And now those specific for this form
            StatusBar.DataBindings.Add       (new XBinding("Text", this.ViewModel, "StatusText", true,          DataSourceUpdateMode.OnValidation, string.Empty));

            // OnPropertyChanged pushes each keystroke into Article.Number, so LookupArticle
            // already sees the typed text when Enter is pressed.
            txtArticleSearchString.DataBindings.Add(new XBinding("Text",this.ViewModel, "Article.Number", true, DataSourceUpdateMode.OnPropertyChanged));
            // Rebinding DataSource whenever ArticleInventoryList changes refreshes the grid after
            // each lookup.
            gridLocationList.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "ArticleInventoryList", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Runs once, from the constructor; a second call would divide the row height again and
        /// re-add a fresh style.
        /// </summary>
        private void ApplyTableLayoutData()
        {
            //Adjust the Cell height in the Datagrid
            this.gridLocationList.PreferredRowHeight = (this.gridLocationList.PreferredRowHeight / Core.ViewModel.DataStoreManager.Multiplicator);

            // The grid applies a table style only when its MappingName matches the bound list,
            // here the type name of the DataSource object.
            DataGridTableStyle tableStyle = new DataGridTableStyle()
                                                {
                                                    MappingName = this.gridLocationList.DataSource.GetType().Name
                                                };

            // One column object is reused by reassigning it for each column; each instance is
            // added to the style before the next is created.
            DataGridTextBoxColumn textBoxColumn;

            #region Name: LocationName

            textBoxColumn = new DataGridTextBoxColumn();

            textBoxColumn.MappingName = "LocationName";
            textBoxColumn.HeaderText = Warehouse.Field_Location_SHORT;
            // Widths are designer pixel values scaled by Multiplicator; with a Multiplicator of 2,
            // for example, 160 becomes 80.
            textBoxColumn.Width = 160 / Core.ViewModel.DataStoreManager.Multiplicator;

            tableStyle.GridColumnStyles.Add(textBoxColumn);
            #endregion       
            #region Name: ColloArticleQuantity
            
            textBoxColumn = new DataGridTextBoxColumn();

            // Each MappingName must equal a property name on the list's items, or that column
            // shows nothing.
            textBoxColumn.MappingName = "ColloArticleQuantity";
            // Shows up to two decimals and at least one digit: 12.5 shows as "12.5", 3 as "3", 0
            // as "0" and 1.234 as "1.23".
            textBoxColumn.Format = "####0.##";
            textBoxColumn.HeaderText = Warehouse.Field_Quantity;
            textBoxColumn.Width = 100 / Core.ViewModel.DataStoreManager.Multiplicator;

            tableStyle.GridColumnStyles.Add(textBoxColumn);
            #endregion
            #region Name: ArticleUnitName
            textBoxColumn = new DataGridTextBoxColumn();

            textBoxColumn.MappingName = "ArticleUnitName";
            textBoxColumn.HeaderText = Core.Resource.Warehouse.Field_SystemUnit_Short;
            textBoxColumn.Width = 100 / Core.ViewModel.DataStoreManager.Multiplicator;

            tableStyle.GridColumnStyles.Add(textBoxColumn);
            #endregion
            #region Name: ColloArticleFIFODate
            textBoxColumn = new DataGridTextBoxColumn();

            textBoxColumn.MappingName = "ColloArticleFIFODate";
            textBoxColumn.HeaderText = Warehouse.Field_FIFODate;
            textBoxColumn.Width = 120 / Core.ViewModel.DataStoreManager.Multiplicator;

            tableStyle.GridColumnStyles.Add(textBoxColumn);
            #endregion
            #region Name: ColloDisplayNumber
            textBoxColumn = new DataGridTextBoxColumn();

            textBoxColumn.MappingName = "ColloDisplayNumber";
            textBoxColumn.HeaderText = Warehouse.Field_ColloNumber_Short;
            // The widest column, since collo numbers are the longest values in a row; at 310
            // before scaling the columns together exceed the grid's 240-pixel width, so the grid
            // scrolls sideways.
            textBoxColumn.Width = 310 / Core.ViewModel.DataStoreManager.Multiplicator;

            tableStyle.GridColumnStyles.Add(textBoxColumn);
            #endregion

            //Attach the Style we defined above to the grid
            gridLocationList.TableStyles.Clear();
            gridLocationList.TableStyles.Add(tableStyle);
        }

        #endregion

        #region Event Handlers
        
        //Close this form
        private void BtnBackClick(object sender, System.EventArgs e)
		{
			// Closing only ends this form; any article choice made here lives in ViewModel, which
			// callers can still read through the public property.
			this.Close();
		}

        #region gridLocationList
        /// <summary>
        /// Fires on every cell move, whether by mouse or key.
        /// </summary>
        private void gridLocationList_CurrentCellChanged(object sender, EventArgs e)
        {
            // Selecting the current row keeps a whole row highlighted when moving through the grid
            // by key.
            gridLocationList.Select(gridLocationList.CurrentRowIndex); //To allow for selection by key
        }
        #endregion


        #region TxtAriticleSearchString
        /// <summary>
        /// Other keys are left to the text box, so they still edit the search text.
        /// </summary>
        private void TxtArticleSearchStringKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            // KeyChar 13 is the Enter key, which starts the lookup.
            if (e.KeyChar == 13) { ViewModel.LookupArticle(0); }
		}

        //When a complete number is entered and the user moves away from the box,
        //we want to highlight this number if nothingtoo has yet been found
        private void txtArticleSearchString_LostFocus(object sender, EventArgs e)
        {
            // An ID of 0 counts as no article found, the same as a null Article; only then is the
            // text selected, so the next scan or keystroke replaces it.
            if (ViewModel.Article == null || ViewModel.Article.ID == 0)
            {
                // Selecting all lets a fresh scan overwrite the previous entry instead of being
                // appended to it.
                this.txtArticleSearchString.SelectAll();
            }
        }
        #endregion
        #endregion

        #region Dispose
      
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// A null container means no designer components were registered, so there is
				// nothing of its own to release.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Called in both the disposing and the finalizer path so the base form always releases
			// its own resources.
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPossibleSources));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.gridLocationList = new Core.Controls.DataGridExtended();
            this.txtArticleSearchString = new Core.Controls.TextBoxExtended();
            this.lblArticleSearchString = new Core.Controls.LabelExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocationList)).BeginInit();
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
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(5, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1017;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // gridLocationList
            // 
            this.gridLocationList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridLocationList.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.gridLocationList.Location = new System.Drawing.Point(0, 30);
            this.gridLocationList.Name = "gridLocationList";
            this.gridLocationList.RowHeadersVisible = false;
            this.gridLocationList.SelectedItem = null;
            this.gridLocationList.Size = new System.Drawing.Size(240, 190);
            this.gridLocationList.StyleName = "DataGridDefault";
            this.gridLocationList.TabIndex = 1088;
            this.gridLocationList.CurrentCellChanged += new System.EventHandler(this.gridLocationList_CurrentCellChanged);
            // 
            // txtArticleSearchString
            // 
            this.txtArticleSearchString.AcceptsReturn = true;
            this.txtArticleSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtArticleSearchString.FieldValidator = null;
            this.txtArticleSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtArticleSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtArticleSearchString.IsNumeric = false;
            this.txtArticleSearchString.Location = new System.Drawing.Point(74, 4);
            this.txtArticleSearchString.Name = "txtArticleSearchString";
            this.txtArticleSearchString.Size = new System.Drawing.Size(161, 21);
            this.txtArticleSearchString.StayInBoxAfterEnter = false;
            this.txtArticleSearchString.StyleName = "TextBoxDefault";
            this.txtArticleSearchString.TabIndex = 1;
            this.txtArticleSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtArticleSearchStringKeyPress);
            this.txtArticleSearchString.LostFocus += new System.EventHandler(this.txtArticleSearchString_LostFocus);
            // 
            // lblArticleSearchString
            // 
            this.lblArticleSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticleSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleSearchString.Location = new System.Drawing.Point(4, 4);
            this.lblArticleSearchString.Name = "lblArticleSearchString";
            this.lblArticleSearchString.Rotate = false;
            this.lblArticleSearchString.Size = new System.Drawing.Size(85, 21);
            this.lblArticleSearchString.StyleName = "LabelDefault";
            this.lblArticleSearchString.TabIndex = 1087;
            this.lblArticleSearchString.TabStop = false;
            this.lblArticleSearchString.Text = "#/Code:";
            this.lblArticleSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblArticleSearchString.WordWrap = false;
            // 
            // FormPossibleSources
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.gridLocationList);
            this.Controls.Add(this.txtArticleSearchString);
            this.Controls.Add(this.lblArticleSearchString);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormPossibleSources";
            this.Text = "Relocate Article";
            ((System.ComponentModel.ISupportInitialize)(this.gridLocationList)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
