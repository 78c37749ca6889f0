/*
 * Shows one shipment, looked up by the number typed or scanned into the search box. Pressing Enter
 * there asks the shared VMShipmentInfo to load the shipment, and data bindings push its number,
 * involved-party info and status text into the labels and status bar. The form and the view model
 * exchange the busy flag and scanner state through bindings set up once in the constructor. The
 * colli-list button opens a modal form on the same view model, so both forms show the same loaded
 * shipment.
 */
using Core.Base;
using Core.ViewModel.Information;
using Core.Resource;
using Core.Controls;
using System;
using System.Windows.Forms;

namespace Core.Gui.Base.Information
{
    /// <summary>
    /// Shipment info form
    /// </summary>
    public class FormShipmentInfo : FormBase
    {
        #region General

        /// <summary>
        /// Container for non-control designer components; it is released in Dispose when disposing
        /// is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private StatusBarExtended StatusBar;
        private ButtonExtended btnBack;
        private LabelExtended lblShipmentNumberValue;
        private LabelExtended lblShipmentNumber;
        private TextBoxExtended txtSearchString;
        private LabelExtended lblSearchString;
        private LabelExtended lblInfoValue;
        private LabelExtended lblInfo;
        private ButtonExtended btnColloList;

        ///<summary>
        ///Das BindingObject
        ///</summary>
        public VMShipmentInfo ViewModel { get; private set; }


        ///<summary>
        ///Konstruktor
        ///</summary>
        public FormShipmentInfo()
        {
            // Setup errors are logged and shown, not rethrown, so the form still opens; if the
            // view model could not be built, ViewModel stays null.
            try
            {
                // Marks the form busy for the whole setup; the finally block clears it again.
                this.IsProcessing = true;
                InitializeComponent();

                // Must exist before SetDataBindings, since every binding targets this instance.
                this.ViewModel = new VMShipmentInfo();
                SetDataBindings();
            }
            catch (Exception ex)
            {
                // The full exception text is both logged and shown to the user.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs even when setup fails, so the busy flag never stays set.
                this.IsProcessing = false;
            }
        }


        ///<summary>
        ///Fenster in der gewählten Sprache darstellen
        ///</summary>
        public override void ApplyResources()
        {
            this.Text = Caption.FRM_ShipmentInfo;
            // Overrides the designer captions; both labels get the same shipment-number text.
            lblSearchString.Text = Common.Field_ShipmentNumberShort + ":";
            lblShipmentNumber.Text = Common.Field_ShipmentNumberShort + ":";
            lblInfo.Text = Common.Field_Info;
        }

        ///<summary>
        ///Fenster mit Daten verbinden
        ///</summary>
        private void SetDataBindings()
        {
            // Formatting is off here, so the form's busy flag and the view model's IsProcessing
            // are passed as plain values.
            DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // Scanner activation follows IsScannerEnabled and updates on every property change,
            // not only on validation.
            DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // The trailing empty string is shown when StatusText has no value.
            StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // Each edit goes straight to ShipmentSearchString, so the view model already holds the
            // typed text when Enter starts the lookup.
            txtSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentSearchString", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // Nested path on Shipment, so the label follows whichever shipment the last lookup
            // loaded.
            lblShipmentNumberValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "Shipment.Number", true, DataSourceUpdateMode.OnValidation, ""));

            // The label is a fixed 226x136 area with word wrap off, so long party text is not
            // wrapped to fit.
            lblInfoValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "Shipment.ShipmentInfoInvolvedParties", true, DataSourceUpdateMode.OnPropertyChanged, ""));
        }
        #endregion

        #region Functions

        ///<summary>
        ///Click-Event Zurück-Button 
        ///</summary>
		///<param name="sender">Button</param>
		///<param name="e">EventArgs</param>
        private void BtnBackClick(object sender, EventArgs e)
        {
            // Only closes this form; no view model state is changed here.
            Close();
        }


        private void txtSearchString_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter starts the lookup for the typed or scanned number.
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Relies on ShipmentSearchString having been updated by the OnPropertyChanged
                // binding before this key arrives.
                this.ViewModel.LookupShipment();
            }
        }

        ///<summary>
        ///Click-Event ColloList-Button 
        ///</summary>
		///<param name="sender">Button</param>
		///<param name="e">EventArgs</param>
        private void btnColloList_Click(object sender, EventArgs e)
        {
            // The list form shares this view model, so it shows the shipment currently loaded
            // here.
            this.ShowFormModal(new FormShipmentInfoColloList(ViewModel));
        }
        #endregion

        #region Designer Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are disposed only on an explicit Dispose, not from the finalizer
            // path; the base call runs in both cases.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }


        /// <summary>
        /// Lays out a 240x294 client area with the status bar docked at the bottom and the back and
        /// colli-list buttons at its lower corners. Tab order runs search box, colli list, back.
        /// Button images come from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentInfo));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblShipmentNumberValue = new Core.Controls.LabelExtended();
            this.lblShipmentNumber = new Core.Controls.LabelExtended();
            this.txtSearchString = new Core.Controls.TextBoxExtended();
            this.lblSearchString = new Core.Controls.LabelExtended();
            this.lblInfoValue = new Core.Controls.LabelExtended();
            this.lblInfo = new Core.Controls.LabelExtended();
            this.btnColloList = new Core.Controls.ButtonExtended();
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
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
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
            this.btnBack.Location = new System.Drawing.Point(9, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 3;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblShipmentNumberValue
            // 
            this.lblShipmentNumberValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipmentNumberValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmentNumberValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentNumberValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentNumberValue.Location = new System.Drawing.Point(81, 32);
            this.lblShipmentNumberValue.Name = "lblShipmentNumberValue";
            this.lblShipmentNumberValue.Size = new System.Drawing.Size(153, 20);
            this.lblShipmentNumberValue.StyleName = "LabelDefault";
            this.lblShipmentNumberValue.TabIndex = 1076;
            this.lblShipmentNumberValue.TabStop = false;
            this.lblShipmentNumberValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentNumberValue.WordWrap = false;
            // 
            // lblShipmentNumber
            // 
            this.lblShipmentNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipmentNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentNumber.Location = new System.Drawing.Point(5, 32);
            this.lblShipmentNumber.Name = "lblShipmentNumber";
            this.lblShipmentNumber.Size = new System.Drawing.Size(72, 20);
            this.lblShipmentNumber.StyleName = "LabelDefault";
            this.lblShipmentNumber.TabIndex = 1077;
            this.lblShipmentNumber.TabStop = false;
            this.lblShipmentNumber.Text = "Collo#:";
            this.lblShipmentNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentNumber.WordWrap = false;
            // 
            // txtSearchString
            // 
            this.txtSearchString.AcceptsReturn = true;
            this.txtSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSearchString.FieldValidator = null;
            this.txtSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtSearchString.InvalidValueBackColor = System.Drawing.Color.Yellow;
            this.txtSearchString.IsNumeric = false;
            this.txtSearchString.Location = new System.Drawing.Point(81, 5);
            this.txtSearchString.Name = "txtSearchString";
            this.txtSearchString.Size = new System.Drawing.Size(153, 21);
            this.txtSearchString.StyleName = "TextBoxDefault";
            this.txtSearchString.TabIndex = 1;
            this.txtSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchString_KeyPress);
            // 
            // lblSearchString
            // 
            this.lblSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSearchString.Location = new System.Drawing.Point(5, 5);
            this.lblSearchString.Name = "lblSearchString";
            this.lblSearchString.Size = new System.Drawing.Size(70, 21);
            this.lblSearchString.StyleName = "LabelDefault";
            this.lblSearchString.TabIndex = 1075;
            this.lblSearchString.TabStop = false;
            this.lblSearchString.Text = "Sdg#:";
            this.lblSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSearchString.WordWrap = false;
            // 
            // lblInfoValue
            // 
            this.lblInfoValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(24)))), ((int)(((byte)(20)))));
            this.lblInfoValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblInfoValue.ForeColor = System.Drawing.Color.White;
            this.lblInfoValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblInfoValue.Location = new System.Drawing.Point(8, 84);
            this.lblInfoValue.Name = "lblInfoValue";
            this.lblInfoValue.Size = new System.Drawing.Size(226, 136);
            this.lblInfoValue.StyleName = "LabelDefault";
            this.lblInfoValue.TabIndex = 1072;
            this.lblInfoValue.TabStop = false;
            this.lblInfoValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblInfoValue.WordWrap = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblInfo.Location = new System.Drawing.Point(8, 58);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(70, 20);
            this.lblInfo.StyleName = "LabelDefault";
            this.lblInfo.TabIndex = 1073;
            this.lblInfo.TabStop = false;
            this.lblInfo.Text = "Info:";
            this.lblInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblInfo.WordWrap = false;
            // 
            // btnColloList
            // 
            this.btnColloList.Attention = false;
            this.btnColloList.AttentionImage = null;
            this.btnColloList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloList.BackgroundImage")));
            this.btnColloList.Caption = "";
            this.btnColloList.CaptionMargin = 0;
            this.btnColloList.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloList.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnColloList.DisabledImage")));
            this.btnColloList.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnColloList.LabelWidth = 0;
            this.btnColloList.Location = new System.Drawing.Point(194, 226);
            this.btnColloList.Name = "btnColloList";
            this.btnColloList.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloList.PressedImage")));
            this.btnColloList.Size = new System.Drawing.Size(40, 40);
            this.btnColloList.StretchImage = true;
            this.btnColloList.StyleName = "ButtonDefault";
            this.btnColloList.TabIndex = 2;
            this.btnColloList.Click += new System.EventHandler(this.btnColloList_Click);
            // 
            // FormShipmentInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnColloList);
            this.Controls.Add(this.lblShipmentNumberValue);
            this.Controls.Add(this.lblShipmentNumber);
            this.Controls.Add(this.txtSearchString);
            this.Controls.Add(this.lblSearchString);
            this.Controls.Add(this.lblInfoValue);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormShipmentInfo";
            this.Text = "ShipmentInfo";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
