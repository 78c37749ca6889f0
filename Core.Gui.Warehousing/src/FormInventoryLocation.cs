/*
 * A Windows Forms screen for counting stock at warehouse locations, one location after another.
 * The constructor builds the controls, creates a VMInventoryLocation from the given transport and
 * binds the controls to its properties. It then moves focus through location, collo, article,
 * requirement, package-type and quantity fields as the view model reports finished lookups. Enter
 * in the quantity field or the Next button submits a count through DoInventory. The completion
 * button closes the current transport and fetches the next one, and the form closes when none is
 * left. A second view model, VMColloInfo, serves only the collo lookups behind printing and is
 * disposed with the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Gui.Warehousing.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;
using Core.ViewModel.Warehousing;
using Form = System.Windows.Forms.Form;
using MenuItem = System.Windows.Forms.MenuItem;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Warehousing inventory UI for articles with appropriate localization 
    /// </summary>
    public class FormInventoryLocation : FormWarehouseBase
    {
        /// <summary>
        /// Dispose the object
        /// </summary>
        /// <param name="disposing">Indicates whether Dispose was called from Dispose(), or from a finalizer</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer,
            // because other managed objects may already have been finalized at that point.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base form always releases its own resources, and it does so after this form's
            // components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the form's UI. All UI elements are defined here and the form is thusly prepared
        /// to be shown to the user.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInventoryLocation));

            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblColloNumber = new Core.Controls.LabelExtended();
            this.btnInventoryLocationDone = new Core.Controls.ButtonExtended();
            this.txtColloNumber = new Core.Controls.TextBoxExtended();
            this.lblLocation = new Core.Controls.LabelExtended();
            this.txtLocation = new Core.Controls.TextBoxExtended();
            this.lblSourceLocationTitle = new Core.Controls.LabelExtended();
            this.lblSourceLocation = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblSystemUnitName = new Core.Controls.LabelExtended();
            this.btnMenu = new Core.Controls.ButtonExtended();
            this.lblAdditionalInfo = new Core.Controls.LabelExtended();
            this.lblColloCount = new Core.Controls.LabelExtended();
            this.btnNext = new Core.Controls.ButtonExtended();
            this.lblCountLog = new Core.Controls.LabelExtended();
            this.lpAlternativeIdentification = new Core.Controls.ListPickerExtended();
            this.lblAlternativeIdentification = new Core.Controls.LabelExtended();
            this.SuspendLayout();
           
            // base logic settings
            this.txtReq.Font = new Font("Tahoma",9F,FontStyle.Regular);
            this.txtReq.Location = new Point(67, 122);
            this.txtReq.Size = new Size(125, 21);

            this.lblArticleDetails.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.lblArticleDetails.Location = new Point(2, 122);

            this.txtArticleNumber.Font = new Font("Tahoma",9F,FontStyle.Regular);
            this.txtArticleNumber.Location = new Point(67, 100);
            this.txtArticleNumber.Size = new Size(125, 21);

            this.lblArticleNumber.Font = new Font("Tahoma",9F,FontStyle.Regular);  
            this.lblArticleNumber.Location = new Point(5, 100);
            this.lblArticleNumber.Size= new Size(62, 18);
                                     
            this.lblReq.Font = new Font("Tahoma",9F,FontStyle.Regular);
            this.lblReq.Location = new Point(5, 122);
            this.lblReq.Size = new Size(62, 18);
                                   
            this.txtQuantity.Font = new Font("Tahoma",9F,FontStyle.Regular);
            this.txtQuantity.Location = new Point(67, 194);
            this.txtQuantity.Size = new Size(73, 21); 
                            
            this.lblQuantity.Font = new Font("Tahoma",9F,FontStyle.Regular);
            this.lblQuantity.Location = new Point(1, 194);
            
            this.lpArticlePackageType.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.lpArticlePackageType.Location = new Point(107, 171);
            this.lpArticlePackageType.Size = new Size(85, 21);
            
            this.lpArticlePackageType.TabIndex = 8;
            
            this.txtQtyArticlePackageType.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.txtQtyArticlePackageType.Location = new Point(67, 171);
            this.txtQtyArticlePackageType.Size = new Size(34, 21);
           
            this.txtQtyArticlePackageType.TabIndex = 7;
            
            this.lblArticlePackageType.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.lblArticlePackageType.Location = new Point(5, 171);

            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            
            // 
            // lblColloNumber
            // 
            this.lblColloNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNumber.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblColloNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNumber.Location = new System.Drawing.Point(4, 78);
            this.lblColloNumber.Name = "lblColloNumber";
            this.lblColloNumber.Rotate = false;
            this.lblColloNumber.Size = new System.Drawing.Size(63, 21);
            this.lblColloNumber.StyleName = "LabelDefault";
            this.lblColloNumber.TabIndex = 1035;
            this.lblColloNumber.TabStop = false;
            this.lblColloNumber.Text = "Cll#:";
            this.lblColloNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColloNumber.WordWrap = false;
            // 
            // btnInventoryLocationDone
            // 
            this.btnInventoryLocationDone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInventoryLocationDone.Attention = false;
            this.btnInventoryLocationDone.AttentionImage = null;
            this.btnInventoryLocationDone.BackgroundImage = ((Image)(resources.GetObject("btnInventoryLocationDone.BackgroundImage")));
            this.btnInventoryLocationDone.Caption = "Abschluss";
            this.btnInventoryLocationDone.CaptionMargin = 2;
            this.btnInventoryLocationDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnInventoryLocationDone.DisabledImage = null;
            this.btnInventoryLocationDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnInventoryLocationDone.LabelWidth = 0;
            this.btnInventoryLocationDone.Location = new System.Drawing.Point(198, 11);
            this.btnInventoryLocationDone.Name = "btnInventoryLocationDone";
            this.btnInventoryLocationDone.PressedImage = ((Image)(resources.GetObject("btnInventoryLocationDone.PressedImage")));
            this.btnInventoryLocationDone.Size = new System.Drawing.Size(40, 50);
            this.btnInventoryLocationDone.StretchImage = true;
            this.btnInventoryLocationDone.StyleName = "ButtonSmallCaption";
            this.btnInventoryLocationDone.TabIndex = 1030;
            this.btnInventoryLocationDone.Click += new System.EventHandler(this.BtnInventoryLocationDoneClick);
            
            // 
            // txtColloNumber
            // 
            this.txtColloNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtColloNumber.FieldValidator = null;
            this.txtColloNumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtColloNumber.IsNumeric = false;
            this.txtColloNumber.Location = new System.Drawing.Point(67, 78);
            this.txtColloNumber.Name = "txtColloNumber";
            this.txtColloNumber.Size = new System.Drawing.Size(125, 21);
            this.txtColloNumber.StayInBoxAfterEnter = false;
            this.txtColloNumber.StyleName = "TextBoxDefault";
            this.txtColloNumber.TabIndex = 1021;
            this.txtColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloNumberKeyPress);
            
            // 
            // lblLocation
            // 
            this.lblLocation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLocation.Location = new System.Drawing.Point(4, 56);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Rotate = false;
            this.lblLocation.Size = new System.Drawing.Size(63, 21);
            this.lblLocation.StyleName = "LabelDefault";
            this.lblLocation.TabIndex = 1032;
            this.lblLocation.TabStop = false;
            this.lblLocation.Text = "Loc.:";
            this.lblLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblLocation.WordWrap = false;
            
            // 
            // txtLocation
            // 
            this.txtLocation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLocation.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtLocation.FieldValidator = null;
            this.txtLocation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLocation.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtLocation.IsNumeric = false;
            this.txtLocation.Location = new System.Drawing.Point(67, 56);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(125, 21);
            this.txtLocation.StayInBoxAfterEnter = false;
            this.txtLocation.StyleName = "TextBoxDefault";
            this.txtLocation.TabIndex = 1020;
            this.txtLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtLocationKeyPress);
            // 
            // lblSourceLocationTitle
            // 
            this.lblSourceLocationTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSourceLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblSourceLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocationTitle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblSourceLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocationTitle.Location = new System.Drawing.Point(5, -2);
            this.lblSourceLocationTitle.Name = "lblSourceLocationTitle";
            this.lblSourceLocationTitle.Rotate = false;
            this.lblSourceLocationTitle.Size = new System.Drawing.Size(183, 14);
            this.lblSourceLocationTitle.StyleName = "LabelCenterSmall";
            this.lblSourceLocationTitle.TabIndex = 1105;
            this.lblSourceLocationTitle.TabStop = false;
            this.lblSourceLocationTitle.Text = "Lagerplatz";
            this.lblSourceLocationTitle.VerticalContentAlignment = 
            Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSourceLocationTitle.WordWrap = false;
            // 
            // lblSourceLocation
            // 
            this.lblSourceLocation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSourceLocation.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblSourceLocation.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocation.ForeColor = System.Drawing.Color.White;
            this.lblSourceLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocation.Location = new System.Drawing.Point(0, 8);
            this.lblSourceLocation.Name = "lblSourceLocation";
            this.lblSourceLocation.Rotate = false;
            this.lblSourceLocation.Size = new System.Drawing.Size(199, 26);
            this.lblSourceLocation.StyleName = "";
            this.lblSourceLocation.TabIndex = 1104;
            this.lblSourceLocation.TabStop = false;
            this.lblSourceLocation.Text = "Zone";
            this.lblSourceLocation.VerticalContentAlignment = 
            Core.Controls.Styling.VerticalAlignment.Top;
            this.lblSourceLocation.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Zurück";
            this.btnBack.CaptionMargin = 2;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(5, 217);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 50);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1106;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblSystemUnitName
            // 
            this.lblSystemUnitName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSystemUnitName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSystemUnitName.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblSystemUnitName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSystemUnitName.Location = new System.Drawing.Point(146, 194);
            this.lblSystemUnitName.Name = "lblSystemUnitName";
            this.lblSystemUnitName.Rotate = false;
            this.lblSystemUnitName.Size = new System.Drawing.Size(92, 21);
            this.lblSystemUnitName.StyleName = "LabelDefault";
            this.lblSystemUnitName.TabIndex = 1107;
            this.lblSystemUnitName.TabStop = false;
            this.lblSystemUnitName.Text = "stk.";
            this.lblSystemUnitName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSystemUnitName.WordWrap = false;
            
            // 
            // btnMenu
            // 
            this.btnMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMenu.Attention = false;
            this.btnMenu.AttentionImage = null;
            this.btnMenu.BackgroundImage = ((Image)(resources.GetObject("btnMenu.BackgroundImage")));
            this.btnMenu.Caption = "Menü";
            this.btnMenu.CaptionMargin = 2;
            this.btnMenu.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenu.DisabledImage = null;
            this.btnMenu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenu.LabelWidth = 0;
            this.btnMenu.Location = new System.Drawing.Point(198, 72);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.PressedImage = ((Image)(resources.GetObject("btnMenu.PressedImage")));
            this.btnMenu.Size = new System.Drawing.Size(40, 50);
            this.btnMenu.StretchImage = true;
            this.btnMenu.StyleName = "ButtonSmallCaption";
            this.btnMenu.TabIndex = 1108;
            this.btnMenu.Click += new System.EventHandler(btnMenu_Click);
                      
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAdditionalInfo.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblAdditionalInfo.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblAdditionalInfo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblAdditionalInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblAdditionalInfo.Location = new System.Drawing.Point(5, 41);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Rotate = false;
            this.lblAdditionalInfo.Size = new System.Drawing.Size(183, 15);
            this.lblAdditionalInfo.StyleName = "LabelCenterSmall";
            this.lblAdditionalInfo.TabIndex = 1110;
            this.lblAdditionalInfo.TabStop = false;
            this.lblAdditionalInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblAdditionalInfo.WordWrap = false;
            // 
            // lblColloCount
            // 
            this.lblColloCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblColloCount.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblColloCount.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblColloCount.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblColloCount.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloCount.Location = new System.Drawing.Point(5, 26);
            this.lblColloCount.Name = "lblColloCount";
            this.lblColloCount.Rotate = false;
            this.lblColloCount.Size = new System.Drawing.Size(183, 15);
            this.lblColloCount.StyleName = "LabelCenterSmall";
            this.lblColloCount.TabIndex = 1111;
            this.lblColloCount.TabStop = false;
            this.lblColloCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColloCount.WordWrap = false;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNext.Attention = false;
            this.btnNext.AttentionImage = null;
            this.btnNext.BackgroundImage = ((Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.Caption = "Weiter";
            this.btnNext.CaptionMargin = 2;
            this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNext.DisabledImage = null;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnNext.LabelWidth = 0;
            this.btnNext.Location = new System.Drawing.Point(198, 217);
            this.btnNext.Name = "btnNext";
            this.btnNext.PressedImage = ((Image)(resources.GetObject("btnNext.PressedImage")));
            this.btnNext.Size = new System.Drawing.Size(40, 50);
            this.btnNext.StretchImage = true;
            this.btnNext.StyleName = "ButtonSmallCaption";
            this.btnNext.TabIndex = 1030;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblCountLog
            // 
            this.lblCountLog.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCountLog.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblCountLog.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblCountLog.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCountLog.Location = new System.Drawing.Point(46, 217);
            this.lblCountLog.Name = "lblCountLog";
            this.lblCountLog.Rotate = false;
            this.lblCountLog.Size = new System.Drawing.Size(151, 54);
            this.lblCountLog.StyleName = "LabelMultiline";
            this.lblCountLog.TabIndex = 1032;
            this.lblCountLog.TabStop = false;
            this.lblCountLog.Text = "Letzte Zählung: 3202 Stk. Art#: 123456789123 Cll#: 07777777000000012345 Charge: X51-72A";
            this.lblCountLog.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblCountLog.WordWrap = false;
            this.lblCountLog.Click += new System.EventHandler(this.lblCountLog_Click);
            
            // 
            // lpAlternativeIdentification
            // 
            this.lpAlternativeIdentification.DataSource = null;
            this.lpAlternativeIdentification.DisplayMember = "Name";
            this.lpAlternativeIdentification.FormDisplayMember = "Name";
            this.lpAlternativeIdentification.Location = new System.Drawing.Point(67, 147);
            this.lpAlternativeIdentification.Name = "lpAlternativeIdentification";
            this.lpAlternativeIdentification.SelectedItem = null;
            this.lpAlternativeIdentification.Size = new System.Drawing.Size(125, 21);
            this.lpAlternativeIdentification.StyleName = "ListPickerDefault";
            this.lpAlternativeIdentification.TabIndex = 6;
            
            // 
            // lblAlternativeIdentification
            // 
            this.lblAlternativeIdentification.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblAlternativeIdentification.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblAlternativeIdentification.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAlternativeIdentification.Location = new System.Drawing.Point(5, 147);
            this.lblAlternativeIdentification.Name = "lblAlternativeIdentification";
            this.lblAlternativeIdentification.Rotate = false;
            this.lblAlternativeIdentification.Size = new System.Drawing.Size(55, 21);
            this.lblAlternativeIdentification.StyleName = "LabelDefault";
            this.lblAlternativeIdentification.TabIndex = 1223;
            this.lblAlternativeIdentification.TabStop = false;
            this.lblAlternativeIdentification.Text = "AI:";
            this.lblAlternativeIdentification.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblAlternativeIdentification.WordWrap = false;
            
            // 
            // FormInventoryLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(242, 294);
            this.Controls.Add(this.lpAlternativeIdentification);
            this.Controls.Add(this.lblAlternativeIdentification);
            this.Controls.Add(this.lblColloCount);
            this.Controls.Add(this.lblAdditionalInfo);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.lblSystemUnitName);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblSourceLocationTitle);
            this.Controls.Add(this.lblSourceLocation);
            this.Controls.Add(this.lblColloNumber);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnInventoryLocationDone);
            this.Controls.Add(this.txtColloNumber);
            this.Controls.Add(this.lblCountLog);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormInventoryLocation";
            this.Text = "Location inventory";
            this.Load += new System.EventHandler(this.FrmInventoryLocationLoad);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmInventoryLocationClosing);
            this.Controls.SetChildIndex(this.lblArticlePackageType, 0);
            this.Controls.SetChildIndex(this.txtQtyArticlePackageType, 0);
            this.Controls.SetChildIndex(this.lpArticlePackageType, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.txtLocation, 0);
            this.Controls.SetChildIndex(this.lblLocation, 0);
            this.Controls.SetChildIndex(this.lblCountLog, 0);
            this.Controls.SetChildIndex(this.txtColloNumber, 0);
            this.Controls.SetChildIndex(this.btnInventoryLocationDone, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.lblColloNumber, 0);
            this.Controls.SetChildIndex(this.lblArticleDetails, 0);
            this.Controls.SetChildIndex(this.txtReq, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.lblSourceLocation, 0);
            this.Controls.SetChildIndex(this.lblSourceLocationTitle, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.lblSystemUnitName, 0);
            this.Controls.SetChildIndex(this.lblReq, 0);
            this.Controls.SetChildIndex(this.btnMenu, 0);
            this.Controls.SetChildIndex(this.lblAdditionalInfo, 0);
            this.Controls.SetChildIndex(this.txtArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblColloCount, 0);
            this.Controls.SetChildIndex(this.lblAlternativeIdentification, 0);
            this.Controls.SetChildIndex(this.lpAlternativeIdentification, 0);
            this.ResumeLayout(false);
        }      

        #region Form logic

        /// <summary>
        /// Contains the warehousing location inventory logic
        /// </summary>
        public new VMInventoryLocation ViewModel { get; private set; }

        /// <summary>
        /// Initializes a new instance of the FormInventoryLocation class
        /// </summary>
        /// <param name="transport">WarehouseTransport object</param>
        /// <param name="direction">Direction of the scanner (forward/backward)</param>
        /// <param name="previousWarehouseTransport">previous WarehouseTransport object</param>
        public FormInventoryLocation(WarehouseTransport transport, string direction, WarehouseTransport previousWarehouseTransport)
        {
            // All construction steps share one try block. A failure is logged and shown as a
            // message box instead of propagating, so the caller still gets a form built up to the
            // step that failed.
            try
            {
                // The controls must exist before SetDataBindings attaches bindings to them.
                InitializeComponent();

                // Database loading and filling of controls
                ViewModel = new VMInventoryLocation();
                // The transport, direction and previous transport go only to the view model. Later
                // code reads the transport solely through ViewModel.WarehouseTransport.
                ViewModel.Init(transport, direction, previousWarehouseTransport);

                // This separate collo view model is used only to look up and print collo labels.
                // FormBaseDisposed disposes it.
                _VMColloInfo = new VMColloInfo();

                // These three handlers steer focus, or close the form, each time the view model
                // reports a finished lookup or a finished next-transport fetch.
                ViewModel.LocationLookupCompleted += ViewModelLocationLookupCompleted;
                ViewModel.ColloLookupCompleted += ViewModelColloLookupCompleted;
                ViewModel.WarehouseTransportGetNextCompleted += ViewModelWarehouseTransportGetNextCompleted;

                // The bindings read from ViewModel, so this call has to follow its creation.
                SetDataBindings();

                // Replaces the designer caption "Location inventory" with the localized caption.
                Text = Resource.Caption.FRM_LocationInventory;
                CreateContextMenu();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The processing flag is cleared whether construction succeeded or failed, so the
                // form never opens stuck in processing state.
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Applies the resources.
        /// </summary>
        public override void ApplyResources()
        {      
            // Overwrites the designer's fixed captions with localized texts. Colons are appended
            // only where the label text needs one. The system unit and alternative identification
            // labels are not touched here and keep their designer or bound text.
            lblSourceLocationTitle.Text = Resource.Warehouse.Field_Source;
            lblLocation.Text = Resource.Warehouse.Field_LocationSource_SHORT + ":";
            lblColloNumber.Text = Resource.Common.Field_ColloNumber + ":";            
            lblArticleNumber.Text = Resource.Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Resource.Warehouse.Field_Quantity + ":";
            btnBack.Caption = Resource.Caption.BTN_Back;
            btnNext.Caption = Resource.Caption.BTN_Next;
            btnMenu.Caption = Resource.Caption.BTN_Menu;
            btnInventoryLocationDone.Caption = Resource.Caption.BTN_Completion;
        }

        /// <summary>
        /// Sets the form's data bindings
        /// </summary>
        private void SetDataBindings()
        {
            // Links the form's processing flag with the view model's, so either side can mark busy
            // work.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // The scanner's activation follows IsScannerEnabled. It is updated as soon as the
            // property changes, without formatting.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // The nested path follows the current transport, so the large source-location label
            // replaces its designer text "Zone" whenever the transport changes.
            lblSourceLocation.DataBindings.Add(new XBinding("Text", ViewModel, "WarehouseTransport.LocationSrcName", true, DataSourceUpdateMode.OnPropertyChanged));
            // The path runs through ColloArticle.Article, so the article field shows whichever
            // article the view model currently holds.
            txtArticleNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The view model supplies the validator for the quantity text box, so the rules for an
            // acceptable quantity live there and not in the form.
            txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator"));
            // DataSourceUpdateMode.Never makes this a display-only binding: the unit label only
            // reflects SystemUnitShortName.
            lblSystemUnitName.DataBindings.Add(new XBinding("Text", ViewModel, "SystemUnitShortName", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtColloNumber.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The collo field is enabled only when ColloRequired is true. The same flag decides
            // focus in DoInventory and ViewModelLocationLookupCompleted.
            txtColloNumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "ColloRequired", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtLocation.DataBindings.Add(new XBinding("Text", ViewModel, "Location.Name", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The completion button is visible only while WMInventoryDoneEnabled is true.
            // MenuSkipAisleClick uses the same flag to refuse skipping.
            btnInventoryLocationDone.DataBindings.Add(new XBinding("Visible", ViewModel, "WMInventoryDoneEnabled", true, DataSourceUpdateMode.OnValidation, ""));
            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));          
            lblArticleDetails.DataBindings.Add(new XBinding("Enabled", ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));            
            lblAdditionalInfo.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleName", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lblColloCount.DataBindings.Add(new XBinding("Text", ViewModel, "ColloCount", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // Replaces the designer's sample text with the real last count. lblCountLog_Click can
            // clear this value again.
            lblCountLog.DataBindings.Add(new XBinding("Text", ViewModel, "LastArticleInventory", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // The label, the quantity box and the picker for the package type all bind Visible to
            // ShowArticlePackageType, so they appear and disappear together.
            lblArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Text", ViewModel, "QtyArticlePackageType", true, DataSourceUpdateMode.OnPropertyChanged));
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // The chained assignment sets both display members to PackageTypeName before the list
            // source is bound.
            lpArticlePackageType.FormDisplayMember = lpArticlePackageType.DisplayMember = "PackageTypeName";
            lpArticlePackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "ColloArticle.Article.ArticlePackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpArticlePackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ArticlePackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lpArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // Overrides the designer's "Name" display member, so alternative identifications are
            // listed by their Reference.
            lpAlternativeIdentification.FormDisplayMember = lpAlternativeIdentification.DisplayMember = "Reference";
            lpAlternativeIdentification.DataBindings.Add(new XBinding("DataSource", ViewModel, "AlternativeIdentificationList", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lpAlternativeIdentification.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "AlternativeIdentificationSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The picker and its label both follow HasAlternativeIdentification of the current
            // article, so both are hidden for articles without one.
            lpAlternativeIdentification.DataBindings.Add(new XBinding("Visible", ViewModel, "ColloArticle.Article.HasAlternativeIdentification", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblAlternativeIdentification.DataBindings.Add(new XBinding("Visible", ViewModel, "ColloArticle.Article.HasAlternativeIdentification", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Creates the context menu.
        /// </summary>
        private void CreateContextMenu()
        {
            // A new menu is built on each call and stored in the public PrintingMenu field.
            // Attaching it to btnMenu at the end is what lets btnMenu_Click show it.
            PrintingMenu = new ContextMenu();
            MenuItem miPrintCollo = new MenuItem {Text = Resource.Caption.MENU_PrintColloLabel};
            MenuItem miPrintArticle = new MenuItem {Text = Resource.Caption.MENU_PrintArticleLabel};
            MenuItem miSkipAisle = new MenuItem {Text = Resource.Caption.MENU_SkipAisle};
            MenuItem miCreateCollo = new MenuItem {Text = Resource.Caption.MENU_CreateNewCollo};
            MenuItem miArticleDetails = new MenuItem {Text = Resource.Caption.FRM_ArticleInfo};
            MenuItem miResetArticleCount = new MenuItem { Text = Resource.Caption.MENU_ResetArticleCount };
            MenuItem miResetColloCount = new MenuItem { Text = Resource.Caption.MENU_ResetColloCount };
            MenuItem miAddLocation = new MenuItem { Text = Resource.Caption.MENU_AddLocation };
            // No click handler is attached to this item, so choosing it only dismisses the menu.
            MenuItem miCloseMenu = new MenuItem {Text = Resource.Caption.MENU_CloseMenu};

            miPrintCollo.Click += MenuColloPrintClick;
            miPrintArticle.Click += MenuArticlePrintClick;
            miSkipAisle.Click += MenuSkipAisleClick;
            miCreateCollo.Click += MenuColloCreateClick;
            miArticleDetails.Click += MenuArticleInfoClick;
            miResetArticleCount.Click += MenuResetArticleCount;
            miResetColloCount.Click += MenuResetColloCount;
            miAddLocation.Click += MenuAddLocationClick;

            PrintingMenu.MenuItems.Add(miSkipAisle);
            // A menu item whose text is "-" is drawn as a separator line in Windows Forms menus.
            PrintingMenu.MenuItems.Add(new MenuItem {Text = "-"});

            PrintingMenu.MenuItems.Add(miCreateCollo);
            PrintingMenu.MenuItems.Add(new MenuItem {Text = "-"});

            // The article-label entry is left out entirely when the client setting
            // CreateArticleLabelOnColloArticle is set. The collo-label entry follows in both
            // cases.
            if (!Configuration.IsClientConfigSet(ClientConfigNames.CreateArticleLabelOnColloArticle))
            {
                PrintingMenu.MenuItems.Add(miPrintArticle);
            }

            PrintingMenu.MenuItems.Add(miPrintCollo);
            PrintingMenu.MenuItems.Add(new MenuItem {Text = "-"});

            PrintingMenu.MenuItems.Add(miArticleDetails);
            PrintingMenu.MenuItems.Add(new MenuItem {Text = "-"});

            PrintingMenu.MenuItems.Add(miResetArticleCount);
            PrintingMenu.MenuItems.Add(miResetColloCount);
            PrintingMenu.MenuItems.Add(new MenuItem { Text = "-" });

            PrintingMenu.MenuItems.Add(miAddLocation);
            PrintingMenu.MenuItems.Add(new MenuItem { Text = "-" });

            PrintingMenu.MenuItems.Add(miCloseMenu);

            btnMenu.ContextMenu = PrintingMenu;
        }

        /// <summary>
        /// Shows the ArticleInfo form
        /// </summary>
        public void ShowArticleInfoForm()
        {
            // Does nothing until an article with a positive ID has been looked up.
            if (ViewModel.ColloArticle.Article.ID > 0)
            {
                FormArticleInfo f = new FormArticleInfo();

                f.ViewModel.Load(ViewModel.ColloArticle.Article.ID);
                f.ViewModel.ArticleCharge = ViewModel.ColloArticle.Charge;
                f.ViewModel.ArticleSerialNumber = ViewModel.ColloArticle.SerialNumber;
                // The expiration date is held as a string and parsed only when it is non-empty.
                // Otherwise the new form's expiration date is not set.
                if (!string.IsNullOrEmpty(ViewModel.ExpirationDate))
                    f.ViewModel.ArticleExpirationDate = DateTime.Parse(ViewModel.ExpirationDate);

                // The ShowForm override below also fills FormArticleInfo from the same view-model
                // values after passing it to the base.
                ShowForm(f);
            }
        }

        /// <summary>
        /// Initializes the print of the collo label.
        /// </summary>
        public void PrintColloArticleLabel()
        {
            // The processing flag spans the optional collo lookup and the print. It is cleared
            // again at the end even when no collo is present.
            IsProcessing = true;

            // A collo with a positive ID is handed over directly. One without an ID is first
            // searched by its display number. With a null collo nothing is printed.
            if (ViewModel.Collo != null && ViewModel.Collo.ID > 0)
            {
                _VMColloInfo.Collo = ViewModel.Collo;
                _VMColloInfo.PrintColloArticleLabelOneTime();
            }
            else if (ViewModel.Collo != null)
            {
                _VMColloInfo.ColloSearchString = ViewModel.Collo.DisplayNumber;
                _VMColloInfo.LookupCollo();
                _VMColloInfo.PrintColloArticleLabelOneTime();
            }

            IsProcessing = false;
        }

        /// <summary>
        /// Executes an inventory
        /// </summary>
        private void DoInventory()
        {
            // The scan result decides the next step. On success the entry is reset and focus moves
            // to the start of the next entry. On failure focus returns to the quantity field for
            // correction.
            if (ViewModel.InventoryLocationScan())
            {
                // Reset receives false here. The completion handler calls it with true after it
                // has finished the transport.
                ViewModel.Reset(false);

                // The next entry starts at the collo field when collos are required, and otherwise
                // at the article number.
                if (ViewModel.ColloRequired)
                {
                    txtColloNumber.Focus();
                }
                else
                {
                    txtArticleNumber.Focus();
                }
            }
            else
            {
                txtQuantity.Focus();
            }
        }

        /// <summary>
        /// Raises the KeyDown event.
        /// </summary>
        /// <param name="e">A KeyEventArgs containing the event data.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base class handles the key first. Only then is the key mapped to a form-specific
            // command.
            base.OnKeyDown(e);

            // The lookup maps the key event to a command for this form. Commands not listed below
            // pass through the switch unchanged.
            KeyCommands command = KeyCommandExecuter.Current.LookupCommand(this, e);

            switch (command)
            {
                case KeyCommands.WarehouseLoadNextTransport:
                    // Same call as the skip-aisle menu entry, passing true.
                    ViewModel.WarehouseTransportGetNext(true);
                    break;
                case KeyCommands.InventoryPrintColloArticleLabels:
                    PrintColloArticleLabel();
                    break;
            }
        }

        /// <summary>
        /// Shows the spcified form.
        /// </summary>
        /// <param name="form">The form that should be shown.</param>
        public override void ShowForm(Form form)
        {
            // The form is handed to the base first. Its view model is then filled according to the
            // form's concrete type.
            base.ShowForm(form);

            if (form is FormColloInfo)
            {
                // Same two-way collo handover as PrintColloArticleLabel: the loaded collo when its
                // ID is positive, otherwise a lookup by display number.
                if (ViewModel.Collo != null && ViewModel.Collo.ID > 0)
                {
                    (form as FormColloInfo).ViewModel.Collo = ViewModel.Collo;
                }
                else if (ViewModel.Collo != null)
                {
                    (form as FormColloInfo).ViewModel.ColloSearchString = ViewModel.Collo.DisplayNumber;
                    (form as FormColloInfo).ViewModel.LookupCollo();
                }
            }
            else if (form is FormLocationInfo)
            {
                (form as FormLocationInfo).ViewModel.Load(ViewModel.Location.ID);
            }
            else if (form is FormArticleInfo)
            {
                (form as FormArticleInfo).ViewModel.Load(ViewModel.ColloArticle.Article.ID);
                (form as FormArticleInfo).ViewModel.ArticleCharge = ViewModel.ColloArticle.Charge;
                (form as FormArticleInfo).ViewModel.ArticleSerialNumber = ViewModel.ColloArticle.SerialNumber;
                // The expiration date is parsed only when non-empty, as in ShowArticleInfoForm.
                if (!string.IsNullOrEmpty(ViewModel.ExpirationDate))
                    (form as FormArticleInfo).ViewModel.ArticleExpirationDate = DateTime.Parse(ViewModel.ExpirationDate);
            }
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Handles the KeyPress event of the txtLocation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A KeyPressEventArgs containing the event data.</param>
        private void TxtLocationKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') starts the lookup, so other characters are typed normally. Focus
            // after the lookup is decided in ViewModelLocationLookupCompleted.
            if (e.KeyChar == '\r')
            {
                ViewModel.LookupLocation();
            }
        }

        /// <summary>
        /// Handles the KeyPress event of the txtColloNumber control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A KeyPressEventArgs containing the event data.</param>
        private void TxtColloNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            // Short-circuit evaluation means LookupCollo runs only on Enter. When it returns
            // false, focus is put back on the collo field for another scan.
            if (e.KeyChar == '\r' && !ViewModel.LookupCollo())
                txtColloNumber.Focus();
        }

        /// <summary>
        /// Handles the KeyPress event of the txtQuantity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A KeyPressEventArgs containing the event data.</param>
        protected override void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the quantity field submits the count, as the Next button does.
            if (e.KeyChar == '\r')
            {
                DoInventory();
            }
        }
       
        /// <summary>
        /// Handles the ViewModel.ArticleLookupCompleted event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
        {
            // After the base lookup handling, the name and unit properties are raised again so
            // lblAdditionalInfo and lblSystemUnitName refresh for the new article.
            base.ViewModelArticleLookupCompleted(sender, e);

            ViewModel.RaisePropertyChanged("ArticleName");
            ViewModel.RaisePropertyChanged("SystemUnitShortName");

            // LoadVC2 runs only when the configured client ID equals 2220.
            if (ConfigurationBase.ClientID == 2220)
            {
                ViewModel.LoadVC2();
            }

            // Original stock is reloaded after every article lookup and again on Enter in the
            // requirement field.
            ViewModel.GetOriginalStock();

            // Focus jumps to the package-type quantity only when all four conditions hold. The
            // setting WarehousingLocationForcePackageType must exist and must not equal "Never",
            // in any letter case. The article must have no alternative identification, and
            // CountRequirements must return 0. Example: setting "never", and nothing moves here.
            if (Configuration.GetClientConfig(ClientConfigNames.WarehousingLocationForcePackageType) != null
                && Configuration.GetClientConfig(ClientConfigNames.WarehousingLocationForcePackageType).EqualsIgnoreCase("Never") == false
                && !ViewModel.ColloArticle.Article.HasAlternativeIdentification
                && ViewModel.CountRequirements() == 0)
            {
                txtQtyArticlePackageType.Focus();
            }
        }

        /// <summary>
        /// Handles the KeyPress event of the txtReq control.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyPressEventArgs</param>
        protected override void txtReq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The base key handling runs first. The stock refresh and focus logic below react only
            // to Enter.
            base.txtReq_KeyPress(sender, e);

            if (e.KeyChar == '\r')
            {
                // The stock and the alternative-identification list are refreshed for the
                // requirement just entered.
                ViewModel.GetOriginalStock();
                ViewModel.GetAlternativeIdentification();

                // Same package-type setting test as in ViewModelArticleLookupCompleted, here
                // without the requirement or identification checks. Otherwise focus goes straight
                // to the quantity.
                if (Configuration.GetClientConfig(ClientConfigNames.WarehousingLocationForcePackageType) != null
                && Configuration.GetClientConfig(ClientConfigNames.WarehousingLocationForcePackageType).EqualsIgnoreCase("Never") == false)
                {
                    txtQtyArticlePackageType.Focus();
                }
                else
                {
                    txtQuantity.Focus();
                }	

                // This check comes last, so for articles with an alternative identification the
                // picker takes focus over whichever field was focused just before.
                if (ViewModel.ColloArticle.Article.HasAlternativeIdentification)
                {
                    lpAlternativeIdentification.Focus();
                }	
            }
        }

        /// <summary>
        /// Handles the Click event of the menuColloCreate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs containing the event data.</param>
        private void MenuColloCreateClick(object sender, EventArgs e)
        {
            // In test mode the menu entry does nothing.
            if (ConfigurationBase.IsTestMode)
                return;

            FormColloEditor fCollo = new FormColloEditor(true, true);
            // The editor reports the collo it produced through ColloToMainForm, which puts that
            // collo into this form's view model.
            fCollo.ColloToMainForm += ColloToMainForm;
            ShowForm(fCollo);
        }

        /// <summary>
        /// Handles the Click event of the menuAddLocation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs containing the event data.</param>
        private void MenuAddLocationClick(object sender, EventArgs e)
        {
            // In test mode the menu entry does nothing.
            if (ConfigurationBase.IsTestMode) return;

            InputMessageBoxExtended frm = new InputMessageBoxExtended("", "", Resource.Warehouse.Field_LocationNumber, "", InputMessageBoxExtended.InputTypes.AlphaNumeric, MessageBoxButtons.OKCancel);

            // Only an OK result passes the entered location number to AddLocation. Cancel discards
            // the input.
            if (ShowFormModal(frm) == DialogResult.OK)
            {
                ViewModel.AddLocation(frm.ReturnValue);
            }
        }

        /// <summary>
        /// Colloes to main form.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The Core.Base.ObjectEventArgs instance containing the event data.</param>
        private void ColloToMainForm(object sender, ObjectEventArgs e)
        {
            // The as-cast sets Collo to null if the event carries anything other than a Collo.
            // Focus then moves on to the article number.
            ViewModel.Collo = e.Object as Collo;
            txtArticleNumber.Focus();
        }

        /// <summary>
        /// Handles the Click event of the btnInventoryLocationDone control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs containing the event data.</param>
        private void BtnInventoryLocationDoneClick(object sender, EventArgs e)
        {
            // With an article already entered, the user confirms whether to count it first. Either
            // answer, and even a failed count, still leads on to completion below.
            if(ViewModel.IsArticleSpecified)
            {
                if(ShowFormModal(new MessageBoxExtended("", Resource.SystemMessage.Confirmation_InventoryCountInProgress, MessageBoxButtons.YesNo)) == DialogResult.Yes)
                {
                    DoInventory();
                }
            }
            
            // The order is fixed: complete the transport, reset the entry, clear the location and
            // then fetch the next transport with false.
            ViewModel.WarehouseTransportSetCompleted();
            ViewModel.Reset(true);

            // A fresh Location replaces the previous one, so the bound location field no longer
            // shows the old name.
            ViewModel.Location = new Location();

            ViewModel.WarehouseTransportGetNext(false);

            // A next transport with a positive ID readies the location field for the next scan,
            // with its text selected. Otherwise the form closes.
            if (ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ID > 0)
            {
                txtLocation.Focus();
                txtLocation.SelectAll();
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Handles the Click event of the MenuSkip control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs containing the event data.</param>
        private void MenuSkipAisleClick(object sender, EventArgs e)
        {
            // Skipping is refused while the completion button is enabled, and the user is told to
            // finish first.
            if (ViewModel.WMInventoryDoneEnabled)
            {
                MessageBox.Show(Resource.SystemMessage.Message_FinishFirst);
            }
            else
            {
                ViewModel.WarehouseTransportGetNext(true);
            }
        }

        /// <summary>
        /// Handles the Click event of the MenuArticleInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs containing the event data.</param>
        private void MenuArticleInfoClick(object sender, EventArgs e)
        {
            ShowArticleInfoForm();
        }
        
        /// <summary>
        /// Eventhandling for ViewModel property changed - lookup of Another Collo completed 
        /// </summary>
        /// <param name="sender">The source of the event => std .net</param>
        /// <param name="e">The parameters of the event => std .net</param>
        private void ViewModelColloLookupCompleted(object sender, EventArgs e)
        {
            // ViewModel.Collo must be non-null here. A collo with a display number sends focus to
            // the article number. An empty display number sends it to the quantity.
            if (ViewModel.Collo.DisplayNumber != "")
            {
                txtArticleNumber.Focus();
            }
            else
            {
                txtQuantity.Focus();
            }
        }
        
        /// <summary>
        /// Eventhandling for ViewModel property changed - lookup of location is completed
        /// </summary>
        /// <param name="sender">The source of the event => std .net</param>
        /// <param name="e">The parameters of the event => std .net</param>
        private void ViewModelLocationLookupCompleted(object sender, EventArgs e)
        {
            // Example: location ID 12 with collos required focuses the collo field, and ID 12
            // without that requirement focuses the article number. ID 0 returns to the location
            // field with its text selected for a rescan.
            if (ViewModel.Location.ID > 0 && ViewModel.ColloRequired)
            {
                txtColloNumber.Focus();
            }
            else if (ViewModel.Location.ID > 0)
            {
                txtArticleNumber.Focus();
            }
            else
            {
                txtLocation.Focus();
                txtLocation.SelectAll();
            }
        }
        
        /// <summary>
        /// Eventhandling for ViewModel property changed - WarehouseTransportGetNext is completed
        /// </summary>
        /// <param name="sender">The source of the event => std .net</param>
        /// <param name="e">The parameters of the event => std .net</param>
        private void ViewModelWarehouseTransportGetNextCompleted(object sender, EventArgs e)
        {
            // The form closes as soon as no next transport exists, meaning a null transport or an
            // ID of zero or less.
            if (ViewModel.WarehouseTransport == null || ViewModel.WarehouseTransport.ID <= 0)
            {
                Close();
            }
        }

        /// <summary>
        /// Handles the Closing event of the FrmInventoryLocation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A CancelEventArgs containing the event data.</param>
        private void FrmInventoryLocationClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An active transport is reinitialized when the form closes. The close itself is never
            // cancelled here.
            if (ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ID > 0)
            {
                ViewModel.WarehouseTransportReinitialize();
            }
        }
       
        /// <summary>
        /// Handles the Click event of the miPrintCollo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs containing the event data.</param>
        private void MenuColloPrintClick(object sender, EventArgs e)
        {
            // In test mode no collo label is printed.
            if (ConfigurationBase.IsTestMode)
                return;

            // Print ColloLabel
            if (ViewModel.Collo != null && ViewModel.Collo.ID > 0)
            {
                // A collo that is already loaded is printed by its ID without another lookup.
                _VMColloInfo.Collo = ViewModel.Collo;
                PrinterManager.PrintColloLabel(ViewModel, _VMColloInfo.Collo.ID, 1);
            }
            else if (ViewModel.Collo != null)
            {
                // The processing flag wraps only the lookup path, because a display-number search
                // precedes the print.
                IsProcessing = true;

                _VMColloInfo.ColloSearchString = ViewModel.Collo.DisplayNumber;
                _VMColloInfo.LookupCollo();

                PrinterManager.PrintColloLabel(ViewModel, _VMColloInfo.Collo.ID, 1);

                IsProcessing = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the miPrintArticle control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs containing the event data.</param>
        private void MenuArticlePrintClick(object sender, EventArgs e)
        {
            // Print ArticleLabel
            if (ViewModel.ColloArticle.Article != null && ViewModel.ColloArticle.Article.ID > 0)
            {
                // Both dates stay null unless the view model holds a non-empty string for them.
                DateTime? bestBeforeDate = null, expirationDate = null;

                if (!string.IsNullOrEmpty(ViewModel.BestBeforeDate))
                {
                    bestBeforeDate = DateTime.Parse(ViewModel.BestBeforeDate);
                }

                if (!string.IsNullOrEmpty(ViewModel.ExpirationDate))
                {
                    expirationDate = DateTime.Parse(ViewModel.ExpirationDate);
                }

                // Charge, serial number, the two dates and the four variant codes all come from
                // the current ColloArticle, so the label matches the article entry being counted.
                PrinterManager.PrintArticleLabel(ViewModel,
                                                 ViewModel.ColloArticle.Article.ID,
                                                 ViewModel.ColloArticle.Charge,
                                                 ViewModel.ColloArticle.SerialNumber,
                                                 bestBeforeDate,
                                                 expirationDate,
                                                 ViewModel.ColloArticle.VariantCode1,
                                                 ViewModel.ColloArticle.VariantCode2,
                                                 ViewModel.ColloArticle.VariantCode3,
                                                 ViewModel.ColloArticle.VariantCode4,
                                                 1);
            }
        }

        /// <summary>
        /// Menu reset article count.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The EventArgs instance containing the event data.</param>
        private void MenuResetArticleCount(object sender, EventArgs e)
        {
            // The reset is left entirely to the view model.
            ViewModel.ResetArticleCount();
        }

        /// <summary>
        /// Menu reset collo count.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The EventArgs instance containing the event data.</param>
        private void MenuResetColloCount(object sender, EventArgs e)
        {
            // The reset is left entirely to the view model.
            ViewModel.ResetColloCount();
        }

        /// <summary>
        /// Handles the Load event of the FrmInventoryLocation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FrmInventoryLocationLoad(object sender, EventArgs e)
        {
            // The first scan on a freshly opened form lands in the location field.
            txtLocation.Focus();
        }

        /// <summary>
        /// Handles the Click event of the btnBack control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnBackClick(object sender, EventArgs e)
        {
            // The caller sees Cancel as the dialog result when the user leaves with Back.
            DialogResult = DialogResult.Cancel;
            Close();
        }
 
        /// <summary>
        /// Handles the Disposed event of the form.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public override void FormBaseDisposed(object sender, EventArgs e)
        {
            // The base disposal runs first. Then the collo view model created in the constructor
            // is released.
            base.FormBaseDisposed(sender, e);

            _VMColloInfo.Dispose();
        }

        /// <summary>
        /// Shows the sender's context menu, which is PrintingMenu, at the pointer. It is moved up
        /// by one menu height so the menu opens above the tap point.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            ((Control)sender).ContextMenu.Show(this, new Point(MousePosition.X, MousePosition.Y - SystemInformation.MenuHeight));
        }

        /// <summary>
        /// Handles the Click event of the btnNext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs containing the event data.</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Same as pressing Enter in the quantity field.
            DoInventory();
        }

        /// <summary>
        /// Handles the Click event of the lblCountLog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs containing the event data.</param>
        private void lblCountLog_Click(object sender, EventArgs e)
        {
            // Opens the history only while a transport with a positive ID is active. A missing
            // inventory ID is passed as 0.
            if (ViewModel.WarehouseTransport != null && ViewModel.WarehouseTransport.ID > 0)
            {
                FormInventoryHistory frm = new FormInventoryHistory(
                    ViewModel.WarehouseTransport.InventoryID.HasValue ? ViewModel.WarehouseTransport.InventoryID.Value : 0,
                    ViewModel.WarehouseTransport.ID);

                // The history is shown only when it has at least one record. Otherwise an info
                // message says that no records exist.
                if (frm.ViewModel != null && frm.ViewModel.InventoryRecordList != null && frm.ViewModel.InventoryRecordList.Count > 0)
                {
                    DialogResult dr = ShowFormModal(frm);

                    // Closing the history with Cancel clears the last-count text and the status
                    // bar.
                    if (dr == DialogResult.Cancel)
                    {
                        ViewModel.LastArticleInventory = "";
                        ViewModel.StatusText = "";
                    }
                }
                else
                {
                    ShowFormModal(new MessageBoxExtended(Resource.Common.Field_Info, Resource.SystemMessage.Message_InventoryRecordsDoNotExist, MessageBoxButtons.OK));
                }
            }
        }

        #endregion

        #region Controls declaration

        private StatusBarExtended StatusBar;

        private LabelExtended lblColloNumber;

        private ButtonExtended btnInventoryLocationDone;
        private TextBoxExtended txtColloNumber;
        private LabelExtended lblLocation;
        private TextBoxExtended txtLocation;
        private LabelExtended lblSourceLocationTitle;
        private LabelExtended lblSourceLocation;
        private ButtonExtended btnBack;

    	private LabelExtended lblSystemUnitName;

        private ButtonExtended btnMenu;
        private LabelExtended lblAdditionalInfo;
        private LabelExtended lblColloCount;

        private ButtonExtended btnNext;

        /// <summary>
        /// Checked for null in Dispose before it is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LabelExtended lblCountLog;
        private ListPickerExtended lpAlternativeIdentification;
        private LabelExtended lblAlternativeIdentification;

        #endregion

        /// <summary>
        /// Built and filled by CreateContextMenu and shown by btnMenu_Click.
        /// </summary>
        public System.Windows.Forms.ContextMenu PrintingMenu;

        /// <summary>
        /// Created in the constructor, used for collo lookups before printing, and disposed in
        /// FormBaseDisposed.
        /// </summary>
        private VMColloInfo _VMColloInfo;
    }
}
