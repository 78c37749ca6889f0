/*
 * A Windows Forms screen for looking up an article and showing its number, name, description and
 * system unit, all read from a single VMArticleInfo instance through data bindings. The
 * constructor builds the controls, creates the view model, binds the controls to it and then
 * passes in the optional search string, charge, serial number and expiration date. If a lookup
 * reports several matches, the MoreThanOne handler lets the user pick one. The buttons open
 * sub-forms that share this same view model, and each is told not to dispose it. Only the back
 * button disposes the view model and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.Information;
using Core.ViewModel.DataService;

namespace Core.Gui.Base.Information
{
    /// <summary>
    /// Klasse für die Form zur Auskunft über einen Artikel
    /// </summary>
    public class FormArticleInfo : FormBase
    {
        #region Properties

        /// <summary>
        /// Das ViewModel der Form
        /// </summary>
        public VMArticleInfo ViewModel { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse "FormArticleInfo" (ohne Parameter)
        /// </summary>
        public FormArticleInfo()
            : this("", "", "", "")
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse "FormArticleInfo"
        /// </summary>
        /// <param name="search">Suchstring</param>
        /// <param name="charge">Chargen-Nr</param>
        /// <param name="serial">Seriennummer</param>
        /// <param name="expdate">Ablaufdatum der Charge</param>
        public FormArticleInfo(string search, string charge, string serial, string expdate)
            : base()
        {
            // Any exception raised while the form is being set up is written to the log and not
            // rethrown, so the caller still receives a form even when a step below failed.
            try
            {
                InitializeComponent();

                // The view model must exist before SetDataBindings runs, because every binding
                // uses it as its data source.
                this.ViewModel = new VMArticleInfo();

                #region DataBinding

                // Forms     
                SetDataBindings();

                #endregion DataBinding

                // Die Überschrift
                this.Text = Resource.Caption.FRM_ArticleInfo;

                // The handler is attached before the first LookupArticle call below, so a
                // MoreThanOne raised by that call reaches the list picker.
                this.ViewModel.MoreThanOne += new EventHandler<EventArgs>(ViewModel_MoreThanOne);

                // Den Suchstring und die Chargen-Nr übergeben
                if (!string.IsNullOrEmpty(search))
                {
                    // The lookup only runs when a search string was passed; the parameterless
                    // constructor passes empty strings, so it opens the form with nothing looked
                    // up.
                    this.ViewModel.ArticleSearchString = search;
                    this.ViewModel.LookupArticle(0);
                }
                // Charge and serial number are assigned after the lookup and whatever their value,
                // so empty strings are passed on as they are.
                this.ViewModel.ArticleCharge = charge;
                this.ViewModel.ArticleSerialNumber = serial;

                // An empty or null expdate gives a null expiration date. DateTime.Parse uses the
                // current culture, and a string it cannot parse throws a FormatException, which
                // the catch below logs, leaving the expiration date unassigned.
                if (!string.IsNullOrEmpty(expdate))
                    this.ViewModel.ArticleExpirationDate = DateTime.Parse(expdate);
                else
                    this.ViewModel.ArticleExpirationDate = null;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
        }

        #endregion Constructors

        
        /// <summary>
        /// Ereignisbehandlung zur Behandlung des Ereignisses "MoreThanOne" (mehrere Artikel gefunden)
        /// </summary>
        /// <param name="sender">Message-Objekt</param>
        /// <param name="e">Event-Argumente für diesen Vorgang (hier nicht angewandt)</param>
        public void ViewModel_MoreThanOne(object sender, EventArgs e)
        {
            // The busy flag is cleared before the picker opens, and through the binding on
            // IsProcessing the form follows it.
            IsProcessing = false;

            // The sender of the event is handed to the picker as its item source; the two string
            // arguments are passed through unchanged.
            var frm = new ListPickerForm(sender, null, "InfoFormatted", "DataGridListPickerForm120");
            ShowFormModal(frm);

            // When the picker closes without a selection, the current article stays as it was.
            // Otherwise the selected item is cast to Article and becomes the view model's article.
            if (frm.SelectedItem != null)
                this.ViewModel.Article = (Article)frm.SelectedItem;
        }

        /// <summary>
        /// Wendet die Ressources an
        /// </summary>
        public override void ApplyResources()
        {
            // Replaces the designer's default texts, such as "Number:", with resource texts and
            // appends the colon in code.
            this.lblNumber.Text = Resource.Warehouse.Field_ArticleNumber + ":";
            this.lblSystemUnit.Text = Resource.Warehouse.Field_SystemUnit_Short + ":";
            this.lblArticleSearchString.Text = Resource.Warehouse.Field_SearchString + ":";
            this.lblName.Text = Resource.Warehouse.Field_Name + ":";
            this.lblSystemUnitWeight.Text = Resource.Warehouse.Field_SysWeight + ":";
            this.lblDescription.Text = Resource.Common.Field_Description_Short + ":";
            // The pick location button shows its text as a caption on the button itself, not
            // through a separate label.
            this.btnPickLocation.Caption = Resource.Warehouse.Field_KPlatz;
        }

        #region Methods
 
        /// <summary>
        /// Setzt die DataBindings der Form
        /// </summary>
        private void SetDataBindings()
        {
            // Links the form's busy state to the view model's IsProcessing, so view model work is
            // reflected in the form.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // Scanner activation follows IsScannerEnabled, and OnPropertyChanged makes changes
            // take effect immediately.
            this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // Messages written to StatusText, such as the no-selection message in
            // btnArticleCode_Click, appear in the status bar through this binding.
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, String.Empty));

            // OnPropertyChanged writes each edit straight into ArticleSearchString, so
            // LookupArticle sees the typed text when Enter is pressed, without waiting for
            // validation.
            this.txtArticleSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleSearchString", true, DataSourceUpdateMode.OnPropertyChanged));

            // The dotted paths follow the view model's current Article, so these labels change
            // whenever a lookup or the list picker replaces it.
            this.lblNumberValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "Article.Number", true, DataSourceUpdateMode.OnValidation, String.Empty));
            this.lblNameValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "Article.Name", true, DataSourceUpdateMode.OnValidation, String.Empty));
            this.lblDescriptionValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "Article.Description", true, DataSourceUpdateMode.OnValidation, String.Empty));

            this.lblSystemUnitValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "Article.SystemUnit.Name", true, DataSourceUpdateMode.OnValidation, String.Empty));

            // Visibility of the package type button is controlled by ChangePTVisible alone; the
            // Never mode means the button never writes back to the view model.
            this.btnChangePT.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ChangePTVisible", true, DataSourceUpdateMode.Never));
        }

        #endregion

        #region Events

        /// <summary>
        /// Ereignisbehandlung zum Behandeln des Ereignisse "KeyPress" für die Suchstring-Textbox
        /// </summary>
        /// <param name="sender">Message-Objekt</param>
        /// <param name="e">Event-Argumente für diesen Vorgang</param>
        private void TxtArticleSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter has the value 13, the same as the carriage return character, so pressing
            // Enter in the search box starts a lookup.
            if (e.KeyChar == (int)Keys.Enter)
                this.ViewModel.LookupArticle(0);
        }

        /// <summary>
        /// LostFocus-Ereignis
        /// </summary>
        /// <param name="sender">Message-Objekt</param>
        /// <param name="e">Event-Argumente für diesen Vorgang (hier nicht benutzt)</param>
        private void txtArticleSearchString_LostFocus(object sender, EventArgs e)
        {
            // If no article is loaded (null, or ID 0), the search text is selected so the next
            // scan or entry replaces it instead of being appended.
            if (this.ViewModel.Article == null || this.ViewModel.Article.ID == 0)
                txtArticleSearchString.SelectAll();
        }
        
        /// <summary>
        /// Ereignisbehandlung zum Behandeln des Ereignisses "Click" für den Zurück-Button
        /// </summary>
        /// <param name="sender">Message-Objekt</param>
        /// <param name="e">Event-Argumente für diesen Vorgang</param>
        private void BtnBackClick(object sender, EventArgs e)
        {
            // The view model is disposed here because every sub-form is told not to dispose it;
            // this form's Dispose override does not dispose it.
            this.ViewModel.Dispose();
            this.Close();
        }

        /// <summary>
        /// Ereignisbehandlung zum Behandeln des Ereignisses "Click" für den Details-Button
        /// </summary>
        /// <param name="sender">Message-Objekt</param>
        /// <param name="e">Event-Argumente für diesen Vorgang</param>
        private void BtnArticleInfoDetailsClick(object sender, EventArgs e)
        {
            // The details form receives the same view model instance, so it shows the article
            // currently loaded here.
            FormArticleInfoDetails form = new FormArticleInfoDetails(this.ViewModel);
            // Prevents the details form from disposing the shared view model when it closes, which
            // would leave this form bound to a disposed object.
            form.DisposeViewModelOnFormDispose = false;
            this.ShowFormModal(form);
        }
        
        /// <summary>
        /// Ereignisbehandlung zum Behandeln des Ereignisses "Click" für den Druck-Button
        /// </summary>
        /// <param name="sender">Message-Objekt</param>
        /// <param name="e">Event-Argumente für diesen Vorgang</param>
        private void BtnArticleInfoPrintClick(object sender, EventArgs e)
        {
            // The print form works on the same shared view model and, like the other sub-forms,
            // leaves it alive when it closes.
            FormArticleInfoPrint form = new FormArticleInfoPrint(this.ViewModel);
            form.DisposeViewModelOnFormDispose = false;
            this.ShowFormModal(form);
        }

        /// <summary>
        /// Ereignisbehandlung zum Behandeln des Ereignisses "Click" für den Standort-Button
        /// </summary>
        /// <param name="sender">Message-Objekt</param>
        /// <param name="e">Event-Argumente für diesen Vorgang</param>
        private void BtnArticleInfoLocationClick(object sender, EventArgs e)
        {
            // The location form uses the shared view model and is shown through ShowFormModal like
            // the other sub-forms.
            var form = new FormArticleInfoLocation(this.ViewModel);
            form.DisposeViewModelOnFormDispose = false;
            this.ShowFormModal(form);
        }  
        
        /// <summary>
        /// Click event handler zum Behandeln des Ereignisses "Click" für den Artikelcode-Button
        /// </summary>
        /// <param name="sender">Message object</param>
        /// <param name="e">Event arguments for this process</param>
        private void btnArticleCode_Click(object sender, EventArgs e)
        {
            // The code form only opens for a loaded article with a positive ID. Otherwise a
            // no-selection message is set, which reaches the status bar through its binding.
            if (this.ViewModel.Article != null && this.ViewModel.Article.ID > 0)
            {
                FormArticleInfoCode form = new FormArticleInfoCode(this.ViewModel);
                form.DisposeViewModelOnFormDispose = false;
                this.ShowFormModal(form);
            }
            else
                this.ViewModel.StatusText = Resource.SystemMessage.Message_NoSelection;
        }
        #endregion

        /// <summary>
        /// Opens the pick location form on the shared view model, without checking whether an
        /// article is loaded.
        /// </summary>
        private void btnPickLocation_Click(object sender, EventArgs e)
        {
            var form = new FormArticleInfoPickLocation(this.ViewModel);
            form.DisposeViewModelOnFormDispose = false;
            this.ShowFormModal(form);
        }

        /// <summary>
        /// Opens the package type form on the shared view model; whether this button is visible
        /// depends on the ChangePTVisible binding.
        /// </summary>
        private void btnChangePT_Click(object sender, EventArgs e)
        {
            FormArticleInfoSystemArticlePackageType form = new FormArticleInfoSystemArticlePackageType(this.ViewModel);
            form.DisposeViewModelOnFormDispose = false;
            ShowFormModal(form);
        }

        #region Vom Windows Forms Designer generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Gibt verwendete Ressourcen frei.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen, andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases only the designer container; the view model is not disposed here.
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialisiert die Komponente
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormArticleInfo));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtArticleSearchString = new Core.Controls.TextBoxExtended();
            this.lblArticleSearchString = new Core.Controls.LabelExtended();
            this.lblNumberOfConsumerUnitsInSystemUnitValue = new Core.Controls.LabelExtended();
            this.lblConsumerUnitValue = new Core.Controls.LabelExtended();
            this.lblSystemUnitWeightValue = new Core.Controls.LabelExtended();
            this.lblSystemUnitWeight = new Core.Controls.LabelExtended();
            this.lblSystemUnitValue = new Core.Controls.LabelExtended();
            this.lblSystemUnit = new Core.Controls.LabelExtended();
            this.lblNameValue = new Core.Controls.LabelExtended();
            this.lblName = new Core.Controls.LabelExtended();
            this.lblNumberValue = new Core.Controls.LabelExtended();
            this.lblNumber = new Core.Controls.LabelExtended();
            this.btnArticleInfoPrint = new Core.Controls.ButtonExtended();
            this.btnArticleInfoDetails = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnArticleInfoLocation = new Core.Controls.ButtonExtended();
            this.btnArticleCode = new Core.Controls.ButtonExtended();
            this.lblDescriptionValue = new Core.Controls.LabelExtended();
            this.lblDescription = new Core.Controls.LabelExtended();
            this.btnPickLocation = new Core.Controls.ButtonExtended();
            this.btnChangePT = new Core.Controls.ButtonExtended();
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
            this.StatusBar.TabIndex = 105;
            this.StatusBar.TabStop = false;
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
            this.lblArticleSearchString.Location = new System.Drawing.Point(6, 5);
            this.lblArticleSearchString.Name = "lblArticleSearchString";
            this.lblArticleSearchString.Rotate = false;
            this.lblArticleSearchString.Size = new System.Drawing.Size(85, 21);
            this.lblArticleSearchString.StyleName = "LabelDefault";
            this.lblArticleSearchString.TabIndex = 2;
            this.lblArticleSearchString.TabStop = false;
            this.lblArticleSearchString.Text = "#/Code:";
            this.lblArticleSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblArticleSearchString.WordWrap = false;
            // 
            // lblNumberOfConsumerUnitsInSystemUnitValue
            // 
            this.lblNumberOfConsumerUnitsInSystemUnitValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblNumberOfConsumerUnitsInSystemUnitValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNumberOfConsumerUnitsInSystemUnitValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNumberOfConsumerUnitsInSystemUnitValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumberOfConsumerUnitsInSystemUnitValue.Location = new System.Drawing.Point(134, 212);
            this.lblNumberOfConsumerUnitsInSystemUnitValue.Name = "lblNumberOfConsumerUnitsInSystemUnitValue";
            this.lblNumberOfConsumerUnitsInSystemUnitValue.Rotate = false;
            this.lblNumberOfConsumerUnitsInSystemUnitValue.Size = new System.Drawing.Size(54, 20);
            this.lblNumberOfConsumerUnitsInSystemUnitValue.StyleName = "LabelDefault";
            this.lblNumberOfConsumerUnitsInSystemUnitValue.TabIndex = 106;
            this.lblNumberOfConsumerUnitsInSystemUnitValue.TabStop = false;
            this.lblNumberOfConsumerUnitsInSystemUnitValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblNumberOfConsumerUnitsInSystemUnitValue.WordWrap = false;
            // 
            // lblConsumerUnitValue
            // 
            this.lblConsumerUnitValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblConsumerUnitValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblConsumerUnitValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblConsumerUnitValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblConsumerUnitValue.Location = new System.Drawing.Point(134, 189);
            this.lblConsumerUnitValue.Name = "lblConsumerUnitValue";
            this.lblConsumerUnitValue.Rotate = false;
            this.lblConsumerUnitValue.Size = new System.Drawing.Size(54, 20);
            this.lblConsumerUnitValue.StyleName = "LabelDefault";
            this.lblConsumerUnitValue.TabIndex = 108;
            this.lblConsumerUnitValue.TabStop = false;
            this.lblConsumerUnitValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblConsumerUnitValue.WordWrap = false;
            // 
            // lblSystemUnitWeightValue
            // 
            this.lblSystemUnitWeightValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblSystemUnitWeightValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblSystemUnitWeightValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSystemUnitWeightValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSystemUnitWeightValue.Location = new System.Drawing.Point(134, 143);
            this.lblSystemUnitWeightValue.Name = "lblSystemUnitWeightValue";
            this.lblSystemUnitWeightValue.Rotate = false;
            this.lblSystemUnitWeightValue.Size = new System.Drawing.Size(101, 20);
            this.lblSystemUnitWeightValue.StyleName = "LabelDefault";
            this.lblSystemUnitWeightValue.TabIndex = 112;
            this.lblSystemUnitWeightValue.TabStop = false;
            this.lblSystemUnitWeightValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSystemUnitWeightValue.WordWrap = false;
            // 
            // lblSystemUnitWeight
            // 
            this.lblSystemUnitWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSystemUnitWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSystemUnitWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSystemUnitWeight.Location = new System.Drawing.Point(6, 143);
            this.lblSystemUnitWeight.Name = "lblSystemUnitWeight";
            this.lblSystemUnitWeight.Rotate = false;
            this.lblSystemUnitWeight.Size = new System.Drawing.Size(127, 18);
            this.lblSystemUnitWeight.StyleName = "LabelDefault";
            this.lblSystemUnitWeight.TabIndex = 113;
            this.lblSystemUnitWeight.TabStop = false;
            this.lblSystemUnitWeight.Text = "Sys Weight:";
            this.lblSystemUnitWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSystemUnitWeight.WordWrap = false;
            // 
            // lblSystemUnitValue
            // 
            this.lblSystemUnitValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblSystemUnitValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblSystemUnitValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSystemUnitValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSystemUnitValue.Location = new System.Drawing.Point(134, 120);
            this.lblSystemUnitValue.Name = "lblSystemUnitValue";
            this.lblSystemUnitValue.Rotate = false;
            this.lblSystemUnitValue.Size = new System.Drawing.Size(101, 20);
            this.lblSystemUnitValue.StyleName = "LabelDefault";
            this.lblSystemUnitValue.TabIndex = 114;
            this.lblSystemUnitValue.TabStop = false;
            this.lblSystemUnitValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSystemUnitValue.WordWrap = false;
            // 
            // lblSystemUnit
            // 
            this.lblSystemUnit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSystemUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSystemUnit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSystemUnit.Location = new System.Drawing.Point(6, 120);
            this.lblSystemUnit.Name = "lblSystemUnit";
            this.lblSystemUnit.Rotate = false;
            this.lblSystemUnit.Size = new System.Drawing.Size(127, 20);
            this.lblSystemUnit.StyleName = "LabelDefault";
            this.lblSystemUnit.TabIndex = 115;
            this.lblSystemUnit.TabStop = false;
            this.lblSystemUnit.Text = "Sys Unit:";
            this.lblSystemUnit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSystemUnit.WordWrap = false;
            // 
            // lblNameValue
            // 
            this.lblNameValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblNameValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNameValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNameValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNameValue.Location = new System.Drawing.Point(74, 58);
            this.lblNameValue.Name = "lblNameValue";
            this.lblNameValue.Rotate = false;
            this.lblNameValue.Size = new System.Drawing.Size(161, 37);
            this.lblNameValue.StyleName = "LabelDefault";
            this.lblNameValue.TabIndex = 116;
            this.lblNameValue.TabStop = false;
            this.lblNameValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblNameValue.WordWrap = false;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblName.Location = new System.Drawing.Point(6, 58);
            this.lblName.Name = "lblName";
            this.lblName.Rotate = false;
            this.lblName.Size = new System.Drawing.Size(85, 20);
            this.lblName.StyleName = "LabelDefault";
            this.lblName.TabIndex = 117;
            this.lblName.TabStop = false;
            this.lblName.Text = "Name:";
            this.lblName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblName.WordWrap = false;
            // 
            // lblNumberValue
            // 
            this.lblNumberValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblNumberValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNumberValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNumberValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumberValue.Location = new System.Drawing.Point(74, 32);
            this.lblNumberValue.Name = "lblNumberValue";
            this.lblNumberValue.Rotate = false;
            this.lblNumberValue.Size = new System.Drawing.Size(161, 20);
            this.lblNumberValue.StyleName = "LabelDefault";
            this.lblNumberValue.TabIndex = 118;
            this.lblNumberValue.TabStop = false;
            this.lblNumberValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblNumberValue.WordWrap = false;
            // 
            // lblNumber
            // 
            this.lblNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumber.Location = new System.Drawing.Point(6, 32);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Rotate = false;
            this.lblNumber.Size = new System.Drawing.Size(85, 20);
            this.lblNumber.StyleName = "LabelDefault";
            this.lblNumber.TabIndex = 119;
            this.lblNumber.TabStop = false;
            this.lblNumber.Text = "Number:";
            this.lblNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblNumber.WordWrap = false;
            // 
            // btnArticleInfoPrint
            // 
            this.btnArticleInfoPrint.Attention = false;
            this.btnArticleInfoPrint.AttentionImage = null;
            this.btnArticleInfoPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoPrint.BackgroundImage")));
            this.btnArticleInfoPrint.Caption = "";
            this.btnArticleInfoPrint.CaptionMargin = 0;
            this.btnArticleInfoPrint.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArticleInfoPrint.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoPrint.DisabledImage")));
            this.btnArticleInfoPrint.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnArticleInfoPrint.LabelWidth = 0;
            this.btnArticleInfoPrint.Location = new System.Drawing.Point(100, 231);
            this.btnArticleInfoPrint.Name = "btnArticleInfoPrint";
            this.btnArticleInfoPrint.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoPrint.PressedImage")));
            this.btnArticleInfoPrint.Size = new System.Drawing.Size(40, 40);
            this.btnArticleInfoPrint.StretchImage = true;
            this.btnArticleInfoPrint.StyleName = "ButtonDefault";
            this.btnArticleInfoPrint.TabIndex = 1085;
            this.btnArticleInfoPrint.Click += new System.EventHandler(this.BtnArticleInfoPrintClick);
            // 
            // btnArticleInfoDetails
            // 
            this.btnArticleInfoDetails.Attention = false;
            this.btnArticleInfoDetails.AttentionImage = null;
            this.btnArticleInfoDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoDetails.BackgroundImage")));
            this.btnArticleInfoDetails.Caption = "";
            this.btnArticleInfoDetails.CaptionMargin = 0;
            this.btnArticleInfoDetails.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArticleInfoDetails.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoDetails.DisabledImage")));
            this.btnArticleInfoDetails.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnArticleInfoDetails.LabelWidth = 0;
            this.btnArticleInfoDetails.Location = new System.Drawing.Point(53, 231);
            this.btnArticleInfoDetails.Name = "btnArticleInfoDetails";
            this.btnArticleInfoDetails.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoDetails.PressedImage")));
            this.btnArticleInfoDetails.Size = new System.Drawing.Size(40, 40);
            this.btnArticleInfoDetails.StretchImage = true;
            this.btnArticleInfoDetails.StyleName = "ButtonDefault";
            this.btnArticleInfoDetails.TabIndex = 1084;
            this.btnArticleInfoDetails.Click += new System.EventHandler(this.BtnArticleInfoDetailsClick);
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
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(6, 231);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1083;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnArticleInfoLocation
            // 
            this.btnArticleInfoLocation.Attention = false;
            this.btnArticleInfoLocation.AttentionImage = null;
            this.btnArticleInfoLocation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoLocation.BackgroundImage")));
            this.btnArticleInfoLocation.Caption = "";
            this.btnArticleInfoLocation.CaptionMargin = 0;
            this.btnArticleInfoLocation.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArticleInfoLocation.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoLocation.DisabledImage")));
            this.btnArticleInfoLocation.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnArticleInfoLocation.LabelWidth = 0;
            this.btnArticleInfoLocation.Location = new System.Drawing.Point(194, 231);
            this.btnArticleInfoLocation.Name = "btnArticleInfoLocation";
            this.btnArticleInfoLocation.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoLocation.PressedImage")));
            this.btnArticleInfoLocation.Size = new System.Drawing.Size(40, 40);
            this.btnArticleInfoLocation.StretchImage = true;
            this.btnArticleInfoLocation.StyleName = "ButtonDefault";
            this.btnArticleInfoLocation.TabIndex = 1086;
            this.btnArticleInfoLocation.Click += new System.EventHandler(this.BtnArticleInfoLocationClick);
            // 
            // btnArticleCode
            // 
            this.btnArticleCode.Attention = false;
            this.btnArticleCode.AttentionImage = null;
            this.btnArticleCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleCode.BackgroundImage")));
            this.btnArticleCode.Caption = "";
            this.btnArticleCode.CaptionMargin = 0;
            this.btnArticleCode.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArticleCode.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnArticleCode.DisabledImage")));
            this.btnArticleCode.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnArticleCode.LabelWidth = 0;
            this.btnArticleCode.Location = new System.Drawing.Point(147, 232);
            this.btnArticleCode.Name = "btnArticleCode";
            this.btnArticleCode.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnArticleCode.PressedImage")));
            this.btnArticleCode.Size = new System.Drawing.Size(40, 40);
            this.btnArticleCode.StretchImage = true;
            this.btnArticleCode.StyleName = "ButtonDefault";
            this.btnArticleCode.TabIndex = 1087;
            this.btnArticleCode.Click += new System.EventHandler(this.btnArticleCode_Click);
            // 
            // lblDescriptionValue
            // 
            this.lblDescriptionValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDescriptionValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblDescriptionValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDescriptionValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDescriptionValue.Location = new System.Drawing.Point(74, 97);
            this.lblDescriptionValue.Name = "lblDescriptionValue";
            this.lblDescriptionValue.Rotate = false;
            this.lblDescriptionValue.Size = new System.Drawing.Size(161, 20);
            this.lblDescriptionValue.StyleName = "LabelDefault";
            this.lblDescriptionValue.TabIndex = 1088;
            this.lblDescriptionValue.TabStop = false;
            this.lblDescriptionValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDescriptionValue.WordWrap = false;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDescription.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDescription.Location = new System.Drawing.Point(6, 97);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Rotate = false;
            this.lblDescription.Size = new System.Drawing.Size(127, 20);
            this.lblDescription.StyleName = "LabelDefault";
            this.lblDescription.TabIndex = 1089;
            this.lblDescription.TabStop = false;
            this.lblDescription.Text = "Desc.:";
            this.lblDescription.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDescription.WordWrap = false;
            // 
            // btnPickLocation
            // 
            this.btnPickLocation.Attention = false;
            this.btnPickLocation.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnPickLocation.AttentionImage")));
            this.btnPickLocation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPickLocation.BackgroundImage")));
            this.btnPickLocation.Caption = "Komm.";
            this.btnPickLocation.CaptionMargin = 5;
            this.btnPickLocation.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPickLocation.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnPickLocation.DisabledImage")));
            this.btnPickLocation.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPickLocation.LabelWidth = 0;
            this.btnPickLocation.Location = new System.Drawing.Point(148, 171);
            this.btnPickLocation.Name = "btnPickLocation";
            this.btnPickLocation.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPickLocation.PressedImage")));
            this.btnPickLocation.Size = new System.Drawing.Size(40, 55);
            this.btnPickLocation.StretchImage = true;
            this.btnPickLocation.StyleName = "ButtonDefault";
            this.btnPickLocation.TabIndex = 1090;
            this.btnPickLocation.Click += new System.EventHandler(this.btnPickLocation_Click);
            // 
            // btnChangePT
            // 
            this.btnChangePT.Attention = false;
            this.btnChangePT.AttentionImage = null;
            this.btnChangePT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChangePT.BackgroundImage")));
            this.btnChangePT.Caption = "";
            this.btnChangePT.CaptionMargin = 0;
            this.btnChangePT.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnChangePT.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnChangePT.DisabledImage")));
            this.btnChangePT.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnChangePT.LabelWidth = 0;
            this.btnChangePT.Location = new System.Drawing.Point(194, 171);
            this.btnChangePT.Name = "btnChangePT";
            this.btnChangePT.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChangePT.PressedImage")));
            this.btnChangePT.Size = new System.Drawing.Size(40, 40);
            this.btnChangePT.StretchImage = true;
            this.btnChangePT.StyleName = "ButtonDefault";
            this.btnChangePT.TabIndex = 1091;
            this.btnChangePT.Click += new System.EventHandler(this.btnChangePT_Click);
            // 
            // FormArticleInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnChangePT);
            this.Controls.Add(this.btnPickLocation);
            this.Controls.Add(this.lblDescriptionValue);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnArticleCode);
            this.Controls.Add(this.btnArticleInfoLocation);
            this.Controls.Add(this.btnArticleInfoPrint);
            this.Controls.Add(this.btnArticleInfoDetails);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblNumberOfConsumerUnitsInSystemUnitValue);
            this.Controls.Add(this.lblConsumerUnitValue);
            this.Controls.Add(this.lblSystemUnitWeightValue);
            this.Controls.Add(this.lblSystemUnitWeight);
            this.Controls.Add(this.lblSystemUnitValue);
            this.Controls.Add(this.lblSystemUnit);
            this.Controls.Add(this.lblNameValue);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNumberValue);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtArticleSearchString);
            this.Controls.Add(this.lblArticleSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormArticleInfo";
            this.Text = "Articleinfo";
            this.ResumeLayout(false);

        }
        #endregion

        #region Controls

        /// <summary>
        /// Eingabefeld zur Eingabe des Artikelsuchstrings
        /// </summary>
        private TextBoxExtended txtArticleSearchString;
        
        /// <summary>
        /// Beschriftung der Eingabebox "Artikelsuchstring"
        /// </summary>
        private LabelExtended lblArticleSearchString;
        
        /// <summary>
        /// Label zur Anzeige der Anzahl der Verbrauchseinheiten in der Systemeinheit
        /// </summary>
        private LabelExtended lblNumberOfConsumerUnitsInSystemUnitValue;
        
        /// <summary>
        /// Label (rechts)  Anzeige der Verbrauchseinheiten
        /// </summary>
        private LabelExtended lblConsumerUnitValue;

        /// <summary>
        /// Label zur Anzeige des Gewichtes der Systemeinheit
        /// </summary>
        private LabelExtended lblSystemUnitWeightValue;

        /// <summary>
        /// Beschriftung des Labels für das Gewicht der Systemeinheit
        /// </summary>
        private LabelExtended lblSystemUnitWeight;
        
        /// <summary>
        /// Label zur Anzeige der Systemeinheit
        /// </summary>
        private LabelExtended lblSystemUnitValue;
        
        /// <summary>
        /// Label "Systemeinheit"
        /// </summary>
        private LabelExtended lblSystemUnit;
        
        /// <summary>
        /// Label zur Anzeige des Bezeichners
        /// </summary>
        private LabelExtended lblNameValue;
        
        /// <summary>
        /// Beschriftung des Bezeichner-Labels
        /// </summary>
        private LabelExtended lblName;
        
        /// <summary>
        /// Label zur Anzeige der Artikelnummer
        /// </summary>
        private LabelExtended lblNumberValue;
        
        /// <summary>
        /// Beschreibung der Label zur Anzeige der Artikelnummer
        /// </summary>
        private LabelExtended lblNumber;

        /// <summary>
        /// Button zum Drucken der Artikelinformationen
        /// </summary>
        private ButtonExtended btnArticleInfoPrint;

        /// <summary>
        /// Button um Informationen zum Artikel anzuzeigen
        /// </summary>
        private ButtonExtended btnArticleInfoDetails;
        
        /// <summary>
        /// Button "zurück" zum Ende der Form ohne weitere Aktivitäten des Benutzers
        /// </summary>
        private ButtonExtended btnBack;

        /// <summary>
        /// Button um zur Form mit den Standortinformationen für den entsprechenden Artikel zu gelangen
        /// </summary>
        private ButtonExtended btnArticleInfoLocation;

        /// <summary>
        /// Button, welcher zur Information über den aktuellen Artikelcode (aufgrund des Bar- oder Quellcodes) weiterleitet
        /// </summary>
        private ButtonExtended btnArticleCode;
        
        /// <summary>
        /// Label zur Anzeige der Atikelartbezeichnung
        /// </summary>
        private LabelExtended lblDescriptionValue;

        /// <summary>
        /// Anzeige "Artikelartbezeichnung"
        /// </summary>
        private LabelExtended lblDescription;
        
        /// <summary>
        /// Statusleiste zur Anzeige der Statusmeldungen
        /// </summary>
        private StatusBarExtended StatusBar;

        /// <summary>
        /// Pick location button, whose caption is replaced in ApplyResources.
        /// </summary>
        private ButtonExtended btnPickLocation;
        /// <summary>
        /// Package type button, whose visibility comes from the view model's ChangePTVisible.
        /// </summary>
        private ButtonExtended btnChangePT;
        #endregion
    }
}
