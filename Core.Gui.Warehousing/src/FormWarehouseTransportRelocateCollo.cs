/*
 * Shows one warehouse transport's collo being moved to its destination, and books the move from
 * what the worker enters. Source location, collo details, destination location or zone, priority
 * and status text all come from a VMWarehouseTransportRelocateCollo through XBinding. The worker's
 * collo and destination entries are written back to it the same way. Pressing Enter in the
 * destination box or tapping OK both call DecodeInput("destination"), and the form closes when the
 * view model raises ColloStockMovementCompleted. A context menu on btnMenu offers label reprint,
 * skip aisle, collo info and a PIN-guarded "collo not available" booking that completes the
 * transport.
 */
namespace Core.Gui.Warehousing
{
    using System;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Controls;
    using Core.Gui.Base;
    using Core.Gui.Base.Information;
    using Core.Resource;
    using Core.ViewModel;
    using Core.ViewModel.DataService;
    using Core.ViewModel.Warehousing;

    /// <summary>
    /// Form for relocating a collo of a warehouse transport to its destination
    /// </summary>
    public class FormWarehouseTransportRelocateCollo : FormBase
    {
        /// <summary>
        /// Holds designer-managed components; Dispose releases it only when it has been assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LabelExtended lblDestinationLocationTitle;
        private LabelExtended lblDestinationLocation;
        private LabelExtended lblColloInfoExtended;
        private LabelExtended lblDestination;
        /// <summary>
        /// Despite the txt prefix this is a LabelExtended, bound read-only to the view model's
        /// Zone.
        /// </summary>
        private LabelExtended txtDestination;
        private LabelExtended lblColloInfo;
        private LabelExtended lblColloInfoTitle;
        private LabelExtended lblSourceLocationTitle;
        private LabelExtended lblSourceLocation;
        private ButtonExtended btnOK;
        private ButtonExtended btnBack;
        private TextBoxExtended txtColloNumber;
        private TextBoxExtended txtDestinationNumber;
        private LabelExtended lblDestinationNumber;
        private LabelExtended lblColloNr;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnInstructions;
        private ButtonExtended btnMenu;
        private LabelExtended lblPriority;

        /// <summary>
        /// OperationMenu field
        /// </summary>
        public ContextMenu OperationMenu;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, so the container is released
            // only then and not from a finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Runs on both paths so the base form's own cleanup always happens after the
            // container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent method
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportRelocateCollo));
            this.lblDestinationLocationTitle = new Core.Controls.LabelExtended();
            this.lblDestinationLocation = new Core.Controls.LabelExtended();
            this.lblColloInfoExtended = new Core.Controls.LabelExtended();
            this.lblDestination = new Core.Controls.LabelExtended();
            this.txtDestination = new Core.Controls.LabelExtended();
            this.lblColloInfo = new Core.Controls.LabelExtended();
            this.lblColloInfoTitle = new Core.Controls.LabelExtended();
            this.lblSourceLocationTitle = new Core.Controls.LabelExtended();
            this.lblSourceLocation = new Core.Controls.LabelExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.txtColloNumber = new Core.Controls.TextBoxExtended();
            this.txtDestinationNumber = new Core.Controls.TextBoxExtended();
            this.lblDestinationNumber = new Core.Controls.LabelExtended();
            this.lblColloNr = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnInstructions = new Core.Controls.ButtonExtended();
            this.btnMenu = new Core.Controls.ButtonExtended();
            this.lblPriority = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // lblDestinationLocationTitle
            // 
            this.lblDestinationLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestinationLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestinationLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationLocationTitle.Location = new System.Drawing.Point(54, 219);
            this.lblDestinationLocationTitle.Name = "lblDestinationLocationTitle";
            this.lblDestinationLocationTitle.Rotate = false;
            this.lblDestinationLocationTitle.Size = new System.Drawing.Size(126, 14);
            this.lblDestinationLocationTitle.StyleName = "LabelCenterSmall";
            this.lblDestinationLocationTitle.TabIndex = 1134;
            this.lblDestinationLocationTitle.TabStop = false;
            this.lblDestinationLocationTitle.Text = "Ziellagerplatz";
            this.lblDestinationLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestinationLocationTitle.WordWrap = false;
            // 
            // lblDestinationLocation
            // 
            this.lblDestinationLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDestinationLocation.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestinationLocation.ForeColor = System.Drawing.Color.White;
            this.lblDestinationLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationLocation.Location = new System.Drawing.Point(49, 233);
            this.lblDestinationLocation.Name = "lblDestinationLocation";
            this.lblDestinationLocation.Rotate = false;
            this.lblDestinationLocation.Size = new System.Drawing.Size(142, 24);
            this.lblDestinationLocation.StyleName = "";
            this.lblDestinationLocation.TabIndex = 1133;
            this.lblDestinationLocation.TabStop = false;
            this.lblDestinationLocation.Text = "40001";
            this.lblDestinationLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblDestinationLocation.WordWrap = false;
            // 
            // lblColloInfoExtended
            // 
            this.lblColloInfoExtended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColloInfoExtended.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColloInfoExtended.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblColloInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfoExtended.Location = new System.Drawing.Point(5, 71);
            this.lblColloInfoExtended.Name = "lblColloInfoExtended";
            this.lblColloInfoExtended.Rotate = false;
            this.lblColloInfoExtended.Size = new System.Drawing.Size(180, 32);
            this.lblColloInfoExtended.StyleName = "";
            this.lblColloInfoExtended.TabIndex = 1132;
            this.lblColloInfoExtended.TabStop = false;
            this.lblColloInfoExtended.Text = "01234567890123456789012345678901234567890012345678901234567890123456789012345678900123456789";
            this.lblColloInfoExtended.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloInfoExtended.WordWrap = false;
            // 
            // lblDestination
            // 
            this.lblDestination.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestination.Location = new System.Drawing.Point(54, 173);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new System.Drawing.Size(126, 14);
            this.lblDestination.StyleName = "LabelCenterSmall";
            this.lblDestination.TabIndex = 1131;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Ziel";
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestination.WordWrap = false;
            // 
            // txtDestination
            // 
            this.txtDestination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.txtDestination.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestination.ForeColor = System.Drawing.Color.White;
            this.txtDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDestination.Location = new System.Drawing.Point(49, 184);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Rotate = false;
            this.txtDestination.Size = new System.Drawing.Size(142, 20);
            this.txtDestination.StyleName = "";
            this.txtDestination.TabIndex = 1130;
            this.txtDestination.TabStop = false;
            this.txtDestination.Text = "Zone";
            this.txtDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.txtDestination.WordWrap = false;
            // 
            // lblColloInfo
            // 
            this.lblColloInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColloInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColloInfo.ForeColor = System.Drawing.Color.White;
            this.lblColloInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfo.Location = new System.Drawing.Point(5, 46);
            this.lblColloInfo.Name = "lblColloInfo";
            this.lblColloInfo.Rotate = false;
            this.lblColloInfo.Size = new System.Drawing.Size(180, 19);
            this.lblColloInfo.StyleName = "";
            this.lblColloInfo.TabIndex = 1129;
            this.lblColloInfo.TabStop = false;
            this.lblColloInfo.Text = "00000000000000000000";
            this.lblColloInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloInfo.WordWrap = false;
            // 
            // lblColloInfoTitle
            // 
            this.lblColloInfoTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblColloInfoTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColloInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloInfoTitle.Location = new System.Drawing.Point(5, 33);
            this.lblColloInfoTitle.Name = "lblColloInfoTitle";
            this.lblColloInfoTitle.Rotate = false;
            this.lblColloInfoTitle.Size = new System.Drawing.Size(180, 14);
            this.lblColloInfoTitle.StyleName = "LabelCenterSmall";
            this.lblColloInfoTitle.TabIndex = 1128;
            this.lblColloInfoTitle.TabStop = false;
            this.lblColloInfoTitle.Text = "Collo";
            this.lblColloInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColloInfoTitle.WordWrap = false;
            // 
            // lblSourceLocationTitle
            // 
            this.lblSourceLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblSourceLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourceLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSourceLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocationTitle.Location = new System.Drawing.Point(5, 2);
            this.lblSourceLocationTitle.Name = "lblSourceLocationTitle";
            this.lblSourceLocationTitle.Rotate = false;
            this.lblSourceLocationTitle.Size = new System.Drawing.Size(180, 14);
            this.lblSourceLocationTitle.StyleName = "LabelCenterSmall";
            this.lblSourceLocationTitle.TabIndex = 1127;
            this.lblSourceLocationTitle.TabStop = false;
            this.lblSourceLocationTitle.Text = "Quelllagerplatz";
            this.lblSourceLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSourceLocationTitle.WordWrap = false;
            // 
            // lblSourceLocation
            // 
            this.lblSourceLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblSourceLocation.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourceLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSourceLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocation.Location = new System.Drawing.Point(5, 13);
            this.lblSourceLocation.Name = "lblSourceLocation";
            this.lblSourceLocation.Rotate = false;
            this.lblSourceLocation.Size = new System.Drawing.Size(180, 27);
            this.lblSourceLocation.StyleName = "";
            this.lblSourceLocation.TabIndex = 1126;
            this.lblSourceLocation.TabStop = false;
            this.lblSourceLocation.Text = "Zone";
            this.lblSourceLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblSourceLocation.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "";
            this.btnOK.CaptionMargin = 0;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(194, 224);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1124;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 224);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1123;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // txtColloNumber
            // 
            this.txtColloNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloNumber.FieldValidator = null;
            this.txtColloNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloNumber.IsNumeric = false;
            this.txtColloNumber.Location = new System.Drawing.Point(59, 124);
            this.txtColloNumber.Name = "txtColloNumber";
            this.txtColloNumber.Size = new System.Drawing.Size(129, 19);
            this.txtColloNumber.StayInBoxAfterEnter = false;
            this.txtColloNumber.StyleName = "TextBoxSmall";
            this.txtColloNumber.TabIndex = 1118;
            // 
            // txtDestinationNumber
            // 
            this.txtDestinationNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestinationNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDestinationNumber.FieldValidator = null;
            this.txtDestinationNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinationNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDestinationNumber.IsNumeric = false;
            this.txtDestinationNumber.Location = new System.Drawing.Point(59, 147);
            this.txtDestinationNumber.Name = "txtDestinationNumber";
            this.txtDestinationNumber.Size = new System.Drawing.Size(129, 21);
            this.txtDestinationNumber.StayInBoxAfterEnter = false;
            this.txtDestinationNumber.StyleName = "TextBoxDefault";
            this.txtDestinationNumber.TabIndex = 1119;
            this.txtDestinationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestination_KeyPress);
            // 
            // lblDestinationNumber
            // 
            this.lblDestinationNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestinationNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestinationNumber.Location = new System.Drawing.Point(2, 147);
            this.lblDestinationNumber.Name = "lblDestinationNumber";
            this.lblDestinationNumber.Rotate = false;
            this.lblDestinationNumber.Size = new System.Drawing.Size(62, 21);
            this.lblDestinationNumber.StyleName = "LabelDefault";
            this.lblDestinationNumber.TabIndex = 1121;
            this.lblDestinationNumber.TabStop = false;
            this.lblDestinationNumber.Text = "Dest.:";
            this.lblDestinationNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestinationNumber.WordWrap = false;
            // 
            // lblColloNr
            // 
            this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNr.Location = new System.Drawing.Point(2, 124);
            this.lblColloNr.Name = "lblColloNr";
            this.lblColloNr.Rotate = false;
            this.lblColloNr.Size = new System.Drawing.Size(62, 21);
            this.lblColloNr.StyleName = "LabelDefault";
            this.lblColloNr.TabIndex = 1122;
            this.lblColloNr.TabStop = false;
            this.lblColloNr.Text = "Collo#:";
            this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColloNr.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1120;
            this.StatusBar.TabStop = false;
            // 
            // btnInstructions
            // 
            this.btnInstructions.Attention = false;
            this.btnInstructions.AttentionImage = null;
            this.btnInstructions.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnInstructions.BackgroundImage")));
            this.btnInstructions.Caption = "";
            this.btnInstructions.CaptionMargin = 0;
            this.btnInstructions.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnInstructions.DisabledImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnInstructions.DisabledImage")));
            this.btnInstructions.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnInstructions.LabelWidth = 0;
            this.btnInstructions.Location = new System.Drawing.Point(194, 63);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.PressedImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnInstructions.PressedImage")));
            this.btnInstructions.Size = new System.Drawing.Size(40, 40);
            this.btnInstructions.StretchImage = true;
            this.btnInstructions.StyleName = "ButtonDefault";
            this.btnInstructions.TabIndex = 1228;
            this.btnInstructions.Click += new System.EventHandler(this.btnInstructions_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMenu.Attention = false;
            this.btnMenu.AttentionImage = null;
            this.btnMenu.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnMenu.BackgroundImage")));
            this.btnMenu.Caption = "Menü";
            this.btnMenu.CaptionMargin = 2;
            this.btnMenu.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenu.DisabledImage = null;
            this.btnMenu.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnMenu.LabelWidth = 0;
            this.btnMenu.Location = new System.Drawing.Point(197, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.PressedImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnMenu.PressedImage")));
            this.btnMenu.Size = new System.Drawing.Size(40, 50);
            this.btnMenu.StretchImage = true;
            this.btnMenu.StyleName = "ButtonSmallCaption";
            this.btnMenu.TabIndex = 1227;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // lblPriority
            // 
            this.lblPriority.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblPriority.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPriority.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPriority.Location = new System.Drawing.Point(3, 109);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Rotate = false;
            this.lblPriority.Size = new System.Drawing.Size(160, 11);
            this.lblPriority.StyleName = "LabelMultiline";
            this.lblPriority.TabIndex = 1233;
            this.lblPriority.TabStop = false;
            this.lblPriority.Text = "1000";
            this.lblPriority.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblPriority.WordWrap = false;
            // 
            // FormWarehouseTransportRelocateCollo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.btnInstructions);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.lblDestinationLocationTitle);
            this.Controls.Add(this.lblDestinationLocation);
            this.Controls.Add(this.lblColloInfoExtended);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.lblColloInfo);
            this.Controls.Add(this.lblColloInfoTitle);
            this.Controls.Add(this.lblSourceLocationTitle);
            this.Controls.Add(this.lblSourceLocation);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtColloNumber);
            this.Controls.Add(this.txtDestinationNumber);
            this.Controls.Add(this.lblDestinationNumber);
            this.Controls.Add(this.lblColloNr);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormWarehouseTransportRelocateCollo";
            this.Text = "Relocate Collo";
            this.ResumeLayout(false);
        }

        #region properties
        /// <summary>
        /// The <see cref="VMWarehouseTransportRelocateCollo"/> viewmodel object
        /// </summary>
        public VMWarehouseTransportRelocateCollo ViewModel { get; private set; }
        #endregion
        #region constructors/destructors
        /// <summary>
        /// Initializes a new instance of the FormWarehouseTransportRelocateCollo class
        /// </summary>
        public FormWarehouseTransportRelocateCollo(WarehouseTransport transport, string colloNumber)
        {
            try
            {
                // Processing stays on for the whole construction, and the finally block resets it
                // even when setup throws.
                base.IsProcessing = true;

                // Must run first: SetDataBindings and CreateContextMenu both use the controls
                // created here, and calling them earlier would throw into the catch below.
                this.InitializeComponent();

                // Each form gets its own view model instance; the bindings and the completion
                // handler below all attach to this one object.
                this.ViewModel = new VMWarehouseTransportRelocateCollo();
                base.DisposeViewModelOnFormDispose = false;

                // The transport may be null here; the collo-info and collo-not-available handlers
                // check for null before using it.
                this.ViewModel.WarehouseTransport = transport;

                // A null or empty collo number leaves the view model's own value untouched.
                if (!string.IsNullOrEmpty(colloNumber))
                {
                    this.ViewModel.ColloNumber = colloNumber;
                }

                // Subscribed before the bindings, so a completed stock movement always closes the
                // form, even one triggered by the first decode.
                this.ViewModel.ColloStockMovementCompleted += new EventHandler<EventArgs>(this.ViewModel_ColloStockMovementCompleted);

                // Bindings are set after the transport and collo number are assigned, so the first
                // binding read already shows them.
                this.SetDataBindings();

                // The localized caption replaces the design-time title.
                this.Text = Core.Resource.Caption.FRM_RelocateCollo;

                // Must run after InitializeComponent, because the menu is attached to btnMenu.
                this.CreateContextMenu();
            }
            catch (Exception ex)
            {
                // A failure is logged and shown but not rethrown, so the form can still open
                // partly set up.
                LogManagerBase.WriteToLog(ex);
                // ToString includes the exception type and stack trace, so the worker sees the
                // full technical text rather than a resource message.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                base.IsProcessing = false;
            }
        }
        #endregion

        #region overrides
        /// <summary>
        /// ApplyResources method
        /// </summary>
        public override void ApplyResources()
        {
            // Resource texts replace the design-time captions; the two short field labels get a
            // trailing colon.
            this.lblSourceLocationTitle.Text = Core.Resource.Warehouse.Field_Source;
            this.lblColloInfoTitle.Text = Core.Resource.Warehouse.Field_ColloNumber;

            // A colon is appended to the resource text, so a resource value of "Collo" would show
            // as "Collo:".
            this.lblColloNr.Text = Core.Resource.Warehouse.Field_ColloNumber + ":";
            this.lblDestinationNumber.Text = Core.Resource.Warehouse.Field_DestLocation_SHORT + ":";

            this.lblDestinationLocationTitle.Text = Core.Resource.Warehouse.Field_Destination;
            this.lblDestination.Text = Core.Resource.Warehouse.Field_DestinationZone;
        }
        #endregion

        #region methods
        /// <summary>
        /// SetDataBindings method
        /// </summary>
        private void SetDataBindings()
        {
            // form
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));

            // The form's activated state follows the scanner flag one way only, without
            // formatting.
            this.DataBindings.Add(new
                XBinding(
                "IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // textboxes
            this.StatusBar.DataBindings.Add(
                    new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));

            // Display-only: Never means edits in the label are never written back to the view
            // model.
            this.lblSourceLocation.DataBindings.Add(new XBinding(
                "Text", this.ViewModel, "SourceLocation", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // ColloInfo reaches the label whenever the view model reports a property change, and
            // nothing typed here is written back.
            this.lblColloInfo.DataBindings.Add(new XBinding(
                "Text", this.ViewModel, "ColloInfo", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // Uses the overload without a ControlUpdateMode, unlike the two label bindings just
            // above.
            this.lblColloInfoExtended.DataBindings.Add(
                                    new XBinding("Text", this.ViewModel, "ColloInfoExtended", true, DataSourceUpdateMode.Never));
            
            // textbox fields
            this.txtColloNumber.DataBindings.Add(
                new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));

            // The text is pushed to LocationNumber on every change, so Enter and OK always decode
            // what is currently in the box.
            this.txtDestinationNumber.DataBindings.Add(new XBinding(
                "Text", this.ViewModel, "LocationNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // Both the destination location's text and its visibility are bound, so the view model
            // decides what is shown and whether it is shown at all.
            this.lblDestinationLocation.DataBindings.Add(new XBinding(
                "Text", this.ViewModel, "Location", true, DataSourceUpdateMode.Never));

            // The destination title and value share one visibility flag, so they are always shown
            // or hidden together.
            this.lblDestinationLocation.DataBindings.Add(new XBinding(
                "Visible", this.ViewModel, "IsLocationVisible", true, DataSourceUpdateMode.Never));
            this.lblDestinationLocationTitle.DataBindings.Add(new XBinding(
                "Visible", this.ViewModel, "IsLocationVisible", true, DataSourceUpdateMode.Never));

            // Zone and location are shown through separate controls with separate visibility
            // flags, so the view model can show either one.
            this.txtDestination.DataBindings.Add(new XBinding(
                "Text", this.ViewModel, "Zone", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // The zone label and its title are shown and hidden together by IsZoneVisible.
            this.txtDestination.DataBindings.Add(new XBinding(
                "Visible", this.ViewModel, "IsZoneVisible", true, DataSourceUpdateMode.Never));
            this.lblDestination.DataBindings.Add(new XBinding(
                "Visible", this.ViewModel, "IsZoneVisible", true, DataSourceUpdateMode.Never));

            // The instructions button appears only when the view model reports instructions for
            // the current transport.
            this.btnInstructions.DataBindings.Add(new XBinding
                ("Visible", this.ViewModel, "HasInstructions", true, DataSourceUpdateMode.OnPropertyChanged));

            // The priority label is bound twice, text and colour, so the view model can recolour
            // it by priority without the form knowing the rule.
            this.lblPriority.DataBindings.Add(
                new XBinding("Text", this.ViewModel, "WTPriority", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            this.lblPriority.DataBindings.Add(
                new XBinding("ForeColor", this.ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// CreateContextMenu method
        /// </summary>
        private void CreateContextMenu()
        {
            // A new menu is built on each call; the constructor calls this once, and btnMenu_Click
            // shows whatever menu btnMenu holds.
            this.OperationMenu = new ContextMenu();

            MenuItem putDownLabel = new MenuItem { Text = Core.Resource.Caption.MENU_ReprintPutDownLabel };
            MenuItem colloInfo = new MenuItem { Text = Core.Resource.Caption.MENU_ColloInfo };
            MenuItem skipAisle = new MenuItem { Text = Core.Resource.Caption.MENU_SkipAisle };
            MenuItem colloNotAvailable = new MenuItem { Text = Core.Resource.Caption.MENU_ColloNotAvailable };
            // This item has no handler; choosing it only dismisses the menu.
            MenuItem closeMenu = new MenuItem { Text = Core.Resource.Caption.MENU_CloseMenu };

            // Handlers are wired to every item before the items are added, including the reprint
            // item, which may never be added.
            putDownLabel.Click += new EventHandler(this.btnReprintPutDownLabel_Click);
            skipAisle.Click += new EventHandler(this.BtnSkipAisleClick);
            colloNotAvailable.Click += new EventHandler(this.btnColloNotAvailable_Click);
            colloInfo.Click += new EventHandler(this.btnColloInfo_Click);

            // Only add the reprint putdown menu item if the label printing client config is not set
            if (!Configuration.IsClientConfigSet(ClientConfigNames.Dravario_BRC_DebrebackLabelPrintingEnabled))
            {
                // With the config flag unset the menu has eight entries, starting with the reprint
                // item; with it set, seven, starting with a separator.
                this.OperationMenu.MenuItems.Add(putDownLabel);
            }
            
            // A MenuItem whose text is "-" is drawn as a separator. When the reprint item is left
            // out, the menu starts with this separator.
            this.OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });
            // Order on screen: reprint (optional), separator, skip aisle, separator, collo info,
            // collo not available, separator, close.
            this.OperationMenu.MenuItems.Add(skipAisle);
            this.OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });
            this.OperationMenu.MenuItems.Add(colloInfo);
            this.OperationMenu.MenuItems.Add(colloNotAvailable);
            this.OperationMenu.MenuItems.Add(new MenuItem { Text = "-" });
            this.OperationMenu.MenuItems.Add(closeMenu);

            // Attaching the menu to btnMenu is what lets btnMenu_Click find it through the
            // sender's ContextMenu.
            this.btnMenu.ContextMenu = this.OperationMenu;
        }
        #endregion

        #region Event Processing
        /// <summary>
        /// ViewModel_ColloStockMovementCompleted handles the ColloStockMovementCompleted event on view model
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments (not used)</param>
        private void ViewModel_ColloStockMovementCompleted(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, unlike the back button, which sets Cancel.
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the btnColloInfo control
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event Arguments</param>
        private void btnColloInfo_Click(object sender, EventArgs e)
        {
            // Assigned on both branches below, so it is always set before ShowForm.
            FormColloInfo f;

            // A collo number is passed on only when the transport has a source collo with a
            // positive ID; otherwise the info form opens empty.
            if (this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.ColloSrc != null && this.ViewModel.WarehouseTransport.ColloSrc.ID > 0)
            {
                // Opens the info form on the transport's source collo, by its display number.
                f = new FormColloInfo(this.ViewModel.WarehouseTransport.ColloSrc.DisplayNumber);
            }
            else
            {
                f = new FormColloInfo();
            }

			// Opened through ShowForm, whereas the PIN prompt and the confirmations here use
			// ShowFormModal.
			this.ShowForm(f);
        }

        /// <summary>
        /// btnOK_Click method
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Uses the same decode path as pressing Enter in the destination box.
            this.ViewModel.DecodeInput("destination");
        }

	    /// <summary>
        /// Handle form closing button pressed
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a relocation the worker abandoned from one that closed
            // on completion.
            this.DialogResult = DialogResult.Cancel;
            // Closes after setting DialogResult, so the caller can read Cancel once the form is
            // gone.
            this.Close();
        }

        /// <summary>
        /// Key press handler, the Enter key decodes the typed destination
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event Arguments</param>
        private void txtDestination_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter is 13, the carriage return the text box reports; every other key is
            // ignored here, and e.Handled is not set, so Enter still reaches the box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                // LocationNumber already holds the box's current text thanks to its
                // OnPropertyChanged binding.
                this.ViewModel.DecodeInput("destination");
            }
        }

        /// <summary>
        /// btnColloNotAvailable_Event method
        /// </summary>
        /// <param name="sender">object that send event</param>
        /// <param name="e">event data</param>
        private void btnColloNotAvailable_Click(object sender, EventArgs e)
        {
            // Starts false, so the booking only goes ahead if a branch below explicitly allows it.
            bool pinCodeNecessary = false;

            // The missing-collo booking does nothing unless a transport with a positive ID is
            // loaded.
            if (this.ViewModel.WarehouseTransport != null && this.ViewModel.WarehouseTransport.ID > 0)
            {
                string pinCode;
                // An empty or unset PIN setting skips the prompt and lets the booking go ahead
                // directly; otherwise the booking needs the entered PIN to match.
                if (!string.IsNullOrEmpty(pinCode = Configuration.GetClientConfig(ClientConfigNames.Dravario_BRC_RelocateNotAvailablePin)))
                {
                    // A new prompt is created on each attempt, so no earlier entry carries over.
                    ExtendedInputForm frm = new ExtendedInputForm("Pin Code", string.Empty, true, false);
                    // The dialog's result is not checked; TextValue is compared however the prompt
                    // was closed.
                    this.ShowFormModal(frm);

                    // The entered text is trimmed and upper-cased, then compared case-sensitively,
                    // so a configured PIN only matches if it is stored in upper case.
                    if (pinCode.Equals(frm.TextValue.Trim().ToUpper()))
                    {
                        // Despite its name, this flag means the booking may go ahead. A wrong or
                        // empty PIN leaves it false and nothing is booked.
                        pinCodeNecessary = true;
                    }
                }
                else
                {
                    // Without a configured PIN the confirmation dialog below is the only
                    // safeguard.
                    pinCodeNecessary = true;
                }

                if (pinCodeNecessary)
                {
                    // The confirmation shows the typed collo number, falling back to the source
                    // collo's display number when nothing was typed.
                    DialogResult dialogResult =
                        this.ShowFormModal(
                        new MessageBoxExtended(
                            Core.Resource.Common.Field_MessageBoxQuestion,
                            Core.Resource.Common.Field_ColloDifferentialLocationBooking + Environment.NewLine + Core.Resource.Common.Field_ColloNumber + ": " + (!string.IsNullOrEmpty(this.ViewModel.ColloNumber) ? this.ViewModel.ColloNumber : (this.ViewModel.WarehouseTransport.ColloSrc != null ? this.ViewModel.WarehouseTransport.ColloSrc.DisplayNumber : string.Empty)),
                            MessageBoxButtons.YesNo));

                    // Any result other than Yes skips the booking.
                    if (dialogResult == DialogResult.Yes)
                    {
                        // The transport is completed and the form closed only on Yes; No leaves
                        // everything as it was.
                        this.ViewModel.WarehouseTransportSetCompleted();
                        // Closes without setting DialogResult, the same way the completion event
                        // closes the form.
                        this.Close();
                    }
                }

                // Runs whether or not the booking went ahead, so focus returns to the collo field
                // after a refused PIN or a No.
                this.txtColloNumber.Focus();
            }
        }

        /// <summary>
        /// btnReprintPutDownLabel_Click method
        /// </summary>
        /// <param name="sender">object that send event</param>
        /// <param name="e">event data</param>
        private void btnReprintPutDownLabel_Click(object sender, EventArgs e)
        {
            // Reachable only from the menu item, which exists only when the label-printing config
            // flag is not set.
            this.ViewModel.ReprintLastLabel();
        }

        /// <summary>
        /// Shows the transport's Instruction text in a modal box with only an OK button, and reads
        /// it straight from WarehouseTransport.
        /// </summary>
        private void btnInstructions_Click(object sender, EventArgs e)
        {
            // The button is only visible while HasInstructions is true.
            this.ShowFormModal(
                new MessageBoxExtended(
                Core.Resource.Common.Field_Instructions, this.ViewModel.WarehouseTransport.Instruction, MessageBoxButtons.OK));
        }

        /// <summary>
        /// Handles the Click event of the BtnMenu control
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event Arguments</param>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            ((Control)sender).ContextMenu.Show(this, new System.Drawing.Point(MousePosition.X, MousePosition.Y - SystemInformation.MenuHeight));
        }

        /// <summary>
        /// SkipAisleClick
        /// </summary>
        /// <param name="sender">object that send event</param>
        /// <param name="e">event data</param>
        private void BtnSkipAisleClick(object sender, EventArgs e)
        {
            // Called with true; the form stays open, and any view-model properties this changes
            // reach the screen through the bindings set up in SetDataBindings.
            this.ViewModel.WarehouseTransportGetNext(true);
        }
        #endregion

    }
}
