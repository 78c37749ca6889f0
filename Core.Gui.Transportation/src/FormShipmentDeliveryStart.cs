/*
 * Starts the delivery of one stop on a handheld form: it shows shipment, party and phone data
 * bound to a VMShipmentDeliveryProcess and lets the driver adjust and store an arrival time,
 * deliver, report no delivery or cancel. The constructor builds the view model from the given
 * stop, defaults its arrival time and wires the bindings, which must exist before the buttons can
 * show any values. The Yes button sets the ARR status and opens the first follow-up form that the
 * client configuration and the stop's POD requirements call for; when none applies, CompleteStop
 * finishes the stop here. While the form is active, scans raised by the view model mark matching
 * colli with SCN and DVD statuses. CheckAutoCloseOnChildWindowClose decides whether closing a
 * child form also closes this one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Core.Base;
using Core.Resource;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;
using Core.ViewModel.Transportation;

using Microsoft.WindowsCE.Forms;
using Microsoft.WindowsMobile.Telephony;

namespace Core.Gui.Transportation
{
    public class FormShipmentDeliveryStart : FormBase
    {
        #region private Members

        private IContainer components;
        private StatusBarExtended StatusBar;
        private LabelExtended lblShipmentInfo;
        private LabelExtended lblDeliveryTime;
        private LabelExtended lblShipmentInfoInvolvedPartys;
        private ButtonExtended btnDecreaseTime;
        private ButtonExtended btnNoDelivery;
        private ButtonExtended btnIncreaseTime;
        private ButtonExtended btnStoreTime;
        /// <summary>
        /// Holds the formatted arrival time; its Text and Visible come from the bindings, so the
        /// plus and minus buttons change it through the view model rather than by writing to the
        /// box.
        /// </summary>
        public TextBoxExtended txtDeliveryDateTime;
        private LabelExtended lblDeliveryInstructions;
        private ButtonExtended btnBack;
        private ButtonExtended btnDelivery;
        private LabelExtended lblDelivery;
        /// <summary>
        /// Hidden at design time and wired to btnStoreTime_Click; only the StoreTimePanel2Visible
        /// binding can show it.
        /// </summary>
        private ButtonExtended btnStoreTime2;
        /// <summary>
        /// Both reference labels start hidden at the same spot as the time row, and the constructor
        /// shows them only for client ID 110.
        /// </summary>
        private LabelExtended lblRef1;
        private LabelExtended lblRef2;
        
        #endregion // Private Members

        #region Destructor

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // Destructor

        #region Windows Mobile Designer generated code

        /// <summary>
        /// Captions and label texts set here are overwritten by ApplyResources when it runs and by
        /// the data bindings where a control has one.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentDeliveryStart));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblShipmentInfo = new Core.Controls.LabelExtended();
            this.lblDeliveryTime = new Core.Controls.LabelExtended();
            this.lblShipmentInfoInvolvedPartys = new Core.Controls.LabelExtended();
            this.btnDecreaseTime = new Core.Controls.ButtonExtended();
            this.btnNoDelivery = new Core.Controls.ButtonExtended();
            this.btnIncreaseTime = new Core.Controls.ButtonExtended();
            this.btnStoreTime = new Core.Controls.ButtonExtended();
            this.txtDeliveryDateTime = new Core.Controls.TextBoxExtended();
            this.lblDeliveryInstructions = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnDelivery = new Core.Controls.ButtonExtended();
            this.lblDelivery = new Core.Controls.LabelExtended();
            this.btnStoreTime2 = new Core.Controls.ButtonExtended();
            this.lblRef1 = new Core.Controls.LabelExtended();
            this.lblRef2 = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1;
            this.StatusBar.TabStop = false;
            // 
            // lblShipmentInfo
            // 
            this.lblShipmentInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipmentInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfo.Location = new System.Drawing.Point(3, 0);
            this.lblShipmentInfo.Name = "lblShipmentInfo";
            this.lblShipmentInfo.Rotate = false;
            this.lblShipmentInfo.Size = new System.Drawing.Size(234, 45);
            this.lblShipmentInfo.StyleName = "LabelDefault";
            this.lblShipmentInfo.TabIndex = 26;
            this.lblShipmentInfo.TabStop = false;
            this.lblShipmentInfo.Text = "max. 3 zeiliger Text";
            this.lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentInfo.WordWrap = false;
            this.lblShipmentInfo.Click += new System.EventHandler(this.lblShipmentInfo_Click);
            // 
            // lblDeliveryTime
            // 
            this.lblDeliveryTime.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDeliveryTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDeliveryTime.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDeliveryTime.Location = new System.Drawing.Point(49, 158);
            this.lblDeliveryTime.Name = "lblDeliveryTime";
            this.lblDeliveryTime.Rotate = false;
            this.lblDeliveryTime.Size = new System.Drawing.Size(96, 21);
            this.lblDeliveryTime.StyleName = "LabelDefault";
            this.lblDeliveryTime.TabIndex = 1057;
            this.lblDeliveryTime.TabStop = false;
            this.lblDeliveryTime.Text = "Ankunftszeit";
            this.lblDeliveryTime.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDeliveryTime.WordWrap = false;
            // 
            // lblShipmentInfoInvolvedPartys
            // 
            this.lblShipmentInfoInvolvedPartys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipmentInfoInvolvedPartys.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfoInvolvedPartys.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentInfoInvolvedPartys.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfoInvolvedPartys.Location = new System.Drawing.Point(3, 46);
            this.lblShipmentInfoInvolvedPartys.Name = "lblShipmentInfoInvolvedPartys";
            this.lblShipmentInfoInvolvedPartys.Rotate = false;
            this.lblShipmentInfoInvolvedPartys.Size = new System.Drawing.Size(234, 93);
            this.lblShipmentInfoInvolvedPartys.StyleName = "LabelDefault";
            this.lblShipmentInfoInvolvedPartys.TabIndex = 1058;
            this.lblShipmentInfoInvolvedPartys.TabStop = false;
            this.lblShipmentInfoInvolvedPartys.Text = "max. 6 zeiliger Text";
            this.lblShipmentInfoInvolvedPartys.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentInfoInvolvedPartys.WordWrap = false;
            this.lblShipmentInfoInvolvedPartys.Click += new System.EventHandler(this.lblShipmentInfoInvolvedPartys_Click);
            // 
            // btnDecreaseTime
            // 
            this.btnDecreaseTime.Attention = false;
            this.btnDecreaseTime.AttentionImage = null;
            this.btnDecreaseTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseTime.BackgroundImage")));
            this.btnDecreaseTime.Caption = "";
            this.btnDecreaseTime.CaptionMargin = 0;
            this.btnDecreaseTime.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecreaseTime.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseTime.DisabledImage")));
            this.btnDecreaseTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDecreaseTime.LabelWidth = 0;
            this.btnDecreaseTime.Location = new System.Drawing.Point(3, 158);
            this.btnDecreaseTime.Name = "btnDecreaseTime";
            this.btnDecreaseTime.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseTime.PressedImage")));
            this.btnDecreaseTime.Size = new System.Drawing.Size(40, 40);
            this.btnDecreaseTime.StretchImage = true;
            this.btnDecreaseTime.StyleName = "ButtonDefault";
            this.btnDecreaseTime.TabIndex = 4;
            this.btnDecreaseTime.Click += new System.EventHandler(this.btnDecreaseTime_Click);
            // 
            // btnNoDelivery
            // 
            this.btnNoDelivery.Attention = false;
            this.btnNoDelivery.AttentionImage = null;
            this.btnNoDelivery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNoDelivery.BackgroundImage")));
            this.btnNoDelivery.Caption = "Nein";
            this.btnNoDelivery.CaptionMargin = 5;
            this.btnNoDelivery.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNoDelivery.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNoDelivery.DisabledImage")));
            this.btnNoDelivery.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnNoDelivery.LabelWidth = 0;
            this.btnNoDelivery.Location = new System.Drawing.Point(151, 216);
            this.btnNoDelivery.Name = "btnNoDelivery";
            this.btnNoDelivery.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNoDelivery.PressedImage")));
            this.btnNoDelivery.Size = new System.Drawing.Size(40, 55);
            this.btnNoDelivery.StretchImage = true;
            this.btnNoDelivery.StyleName = "ButtonDefault";
            this.btnNoDelivery.TabIndex = 2;
            this.btnNoDelivery.Click += new System.EventHandler(this.btnNoDelivery_Click);
            // 
            // btnIncreaseTime
            // 
            this.btnIncreaseTime.Attention = false;
            this.btnIncreaseTime.AttentionImage = null;
            this.btnIncreaseTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseTime.BackgroundImage")));
            this.btnIncreaseTime.Caption = "";
            this.btnIncreaseTime.CaptionMargin = 0;
            this.btnIncreaseTime.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncreaseTime.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseTime.DisabledImage")));
            this.btnIncreaseTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnIncreaseTime.LabelWidth = 0;
            this.btnIncreaseTime.Location = new System.Drawing.Point(151, 158);
            this.btnIncreaseTime.Name = "btnIncreaseTime";
            this.btnIncreaseTime.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseTime.PressedImage")));
            this.btnIncreaseTime.Size = new System.Drawing.Size(40, 40);
            this.btnIncreaseTime.StretchImage = true;
            this.btnIncreaseTime.StyleName = "ButtonDefault";
            this.btnIncreaseTime.TabIndex = 3;
            this.btnIncreaseTime.Click += new System.EventHandler(this.btnIncreaseTime_Click);
            // 
            // btnStoreTime
            // 
            this.btnStoreTime.Attention = false;
            this.btnStoreTime.AttentionImage = null;
            this.btnStoreTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime.BackgroundImage")));
            this.btnStoreTime.Caption = "";
            this.btnStoreTime.CaptionMargin = 0;
            this.btnStoreTime.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStoreTime.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime.DisabledImage")));
            this.btnStoreTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnStoreTime.LabelWidth = 0;
            this.btnStoreTime.Location = new System.Drawing.Point(197, 158);
            this.btnStoreTime.Name = "btnStoreTime";
            this.btnStoreTime.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime.PressedImage")));
            this.btnStoreTime.Size = new System.Drawing.Size(40, 40);
            this.btnStoreTime.StretchImage = true;
            this.btnStoreTime.StyleName = "ButtonDefault";
            this.btnStoreTime.TabIndex = 5;
            this.btnStoreTime.Click += new System.EventHandler(this.btnStoreTime_Click);
            // 
            // txtDeliveryDateTime
            // 
            this.txtDeliveryDateTime.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDeliveryDateTime.FieldValidator = null;
            this.txtDeliveryDateTime.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtDeliveryDateTime.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDeliveryDateTime.IsNumeric = false;
            this.txtDeliveryDateTime.Location = new System.Drawing.Point(49, 177);
            this.txtDeliveryDateTime.Name = "txtDeliveryDateTime";
            this.txtDeliveryDateTime.Size = new System.Drawing.Size(96, 21);
            this.txtDeliveryDateTime.StyleName = "TextBoxDefault";
            this.txtDeliveryDateTime.TabIndex = 1065;
            // 
            // lblDeliveryInstructions
            // 
            this.lblDeliveryInstructions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDeliveryInstructions.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblDeliveryInstructions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDeliveryInstructions.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDeliveryInstructions.Location = new System.Drawing.Point(3, 138);
            this.lblDeliveryInstructions.Name = "lblDeliveryInstructions";
            this.lblDeliveryInstructions.Rotate = false;
            this.lblDeliveryInstructions.Size = new System.Drawing.Size(234, 20);
            this.lblDeliveryInstructions.StyleName = "LabelDefault";
            this.lblDeliveryInstructions.TabIndex = 1066;
            this.lblDeliveryInstructions.TabStop = false;
            this.lblDeliveryInstructions.Text = "Tel.: 0600 000 000 000";
            this.lblDeliveryInstructions.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDeliveryInstructions.WordWrap = false;
            this.lblDeliveryInstructions.Click += new System.EventHandler(this.lblDeliveryInstructions_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 216);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 7;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnDelivery
            // 
            this.btnDelivery.Attention = false;
            this.btnDelivery.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDelivery.AttentionImage")));
            this.btnDelivery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelivery.BackgroundImage")));
            this.btnDelivery.Caption = "Ja";
            this.btnDelivery.CaptionMargin = 5;
            this.btnDelivery.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDelivery.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDelivery.DisabledImage")));
            this.btnDelivery.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDelivery.LabelWidth = 0;
            this.btnDelivery.Location = new System.Drawing.Point(197, 216);
            this.btnDelivery.Name = "btnDelivery";
            this.btnDelivery.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDelivery.PressedImage")));
            this.btnDelivery.Size = new System.Drawing.Size(40, 55);
            this.btnDelivery.StretchImage = true;
            this.btnDelivery.StyleName = "ButtonDefault";
            this.btnDelivery.TabIndex = 1;
            this.btnDelivery.Click += new System.EventHandler(this.btnDelivery_Click);
            // 
            // lblDelivery
            // 
            this.lblDelivery.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDelivery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDelivery.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDelivery.Location = new System.Drawing.Point(87, 199);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Rotate = false;
            this.lblDelivery.Size = new System.Drawing.Size(150, 12);
            this.lblDelivery.StyleName = "LabelRightAlignDefault";
            this.lblDelivery.TabIndex = 1067;
            this.lblDelivery.TabStop = false;
            this.lblDelivery.Text = "Zugestellt?";
            this.lblDelivery.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDelivery.WordWrap = false;
            // 
            // btnStoreTime2
            // 
            this.btnStoreTime2.Attention = false;
            this.btnStoreTime2.AttentionImage = null;
            this.btnStoreTime2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime2.BackgroundImage")));
            this.btnStoreTime2.Caption = "Zeit";
            this.btnStoreTime2.CaptionMargin = 5;
            this.btnStoreTime2.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStoreTime2.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime2.DisabledImage")));
            this.btnStoreTime2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnStoreTime2.LabelWidth = 0;
            this.btnStoreTime2.Location = new System.Drawing.Point(105, 216);
            this.btnStoreTime2.Name = "btnStoreTime2";
            this.btnStoreTime2.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime2.PressedImage")));
            this.btnStoreTime2.Size = new System.Drawing.Size(40, 55);
            this.btnStoreTime2.StretchImage = true;
            this.btnStoreTime2.StyleName = "ButtonDefault";
            this.btnStoreTime2.TabIndex = 6;
            this.btnStoreTime2.Visible = false;
            this.btnStoreTime2.Click += new System.EventHandler(this.btnStoreTime_Click);
            // 
            // lblRef1
            // 
            this.lblRef1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblRef1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblRef1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblRef1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblRef1.Location = new System.Drawing.Point(3, 158);
            this.lblRef1.Name = "lblRef1";
            this.lblRef1.Rotate = false;
            this.lblRef1.Size = new System.Drawing.Size(234, 20);
            this.lblRef1.StyleName = "LabelDefault";
            this.lblRef1.TabIndex = 1073;
            this.lblRef1.TabStop = false;
            this.lblRef1.Text = "Tel.: 0600 000 000 000";
            this.lblRef1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblRef1.Visible = false;
            this.lblRef1.WordWrap = false;
            // 
            // lblRef2
            // 
            this.lblRef2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblRef2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblRef2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblRef2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblRef2.Location = new System.Drawing.Point(3, 178);
            this.lblRef2.Name = "lblRef2";
            this.lblRef2.Rotate = false;
            this.lblRef2.Size = new System.Drawing.Size(234, 20);
            this.lblRef2.StyleName = "LabelDefault";
            this.lblRef2.TabIndex = 1072;
            this.lblRef2.TabStop = false;
            this.lblRef2.Text = "Tel.: 0600 000 000 000";
            this.lblRef2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblRef2.Visible = false;
            this.lblRef2.WordWrap = false;
            // 
            // FormShipmentDeliveryStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lblRef1);
            this.Controls.Add(this.lblRef2);
            this.Controls.Add(this.btnStoreTime2);
            this.Controls.Add(this.lblDelivery);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDelivery);
            this.Controls.Add(this.lblDeliveryInstructions);
            this.Controls.Add(this.txtDeliveryDateTime);
            this.Controls.Add(this.btnStoreTime);
            this.Controls.Add(this.btnIncreaseTime);
            this.Controls.Add(this.btnNoDelivery);
            this.Controls.Add(this.btnDecreaseTime);
            this.Controls.Add(this.lblShipmentInfoInvolvedPartys);
            this.Controls.Add(this.lblDeliveryTime);
            this.Controls.Add(this.lblShipmentInfo);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormShipmentDeliveryStart";
            this.Text = "Zustellung-Start";
            this.ResumeLayout(false);

        }
        #endregion // Windows Mobile Designer Code

        #region Properties

        /// <summary>
        /// Assigned once in the constructor; it stays null only if construction failed before that
        /// assignment, which is why the activation handlers check it.
        /// </summary>
        public VMShipmentDeliveryProcess ViewModel { get; private set; }

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Uses true for deleteDVD, so Cancel on a form built this way removes the collo DVD
        /// statuses.
        /// </summary>
        public FormShipmentDeliveryStart(Stop stopCurrent) : this(stopCurrent, true)
        { }

        /// <summary>
        /// deleteDVD decides whether Cancel removes the collo DVD statuses; the single-argument
        /// constructor passes true.
        /// </summary>
        public FormShipmentDeliveryStart(Stop stopCurrent,bool deleteDVD)
        {
            try
            {
                // Held true during construction; the finally block always resets it, even when
                // setup fails and the error is shown to the user.
                this.IsProcessing = true;

                // Must run before SetDataBindings, because the bindings attach to the controls
                // created here.
                InitializeComponent();

                this.ViewModel = new VMShipmentDeliveryProcess();
                // StopCurrent has to be set before the arrival-time check and the bindings, which
                // all read through it.
                this.ViewModel.StopCurrent = stopCurrent;
                this.ViewModel.deleteDVD = deleteDVD;
                
                // Replaces the designer's title with the resource caption.
                this.Text = Caption.FRM_ShipmentDeliveryStart;

                // The arrival time defaults to now only when none is set, so a stored time is kept
                // and the plus and minus buttons always have a value to work from.
                if (!this.ViewModel.StopCurrent.ArrivalDateTime.HasValue)
                {
                    this.ViewModel.StopCurrent.ArrivalDateTime = DateTime.Now;
                }

                // Clears the temporary multimedia folder before anything is bound.
                MultimediaFileManager.DeleteTempFolderContent();

                // Runs after the arrival-time default, so the text box shows that time from the
                // start.
                this.SetDataBindings();

                // Clears the status bar through its binding to StatusText.
                this.ViewModel.StatusText = "";

                // For client ID 110 the shipper reference labels, bound in SetDataBindings, become
                // visible.
                if (ConfigurationBase.ClientID == 110)
                {
                    lblRef1.Visible = true;
                    lblRef2.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                // The full exception text is shown, and the form is still returned to the caller
                // with whatever setup had finished.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Binding paths such as StopCurrent.InfoShipmentData reach through the view model to the
        /// stop, so these texts follow the stop that was passed to the constructor.
        /// </summary>
        private void SetDataBindings()
        {
            // Two-way bindings so that processing and scanner state set on the view model reach
            // the form.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // IsActivated follows IsScannerEnabled, and ViewModel_ScanFinished acts only while
            // IsActivated is true.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText"));
            this.lblShipmentInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.InfoShipmentData"));
            this.lblShipmentInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.InfoInvolvedParties"));
            this.lblDeliveryInstructions.DataBindings.Add(new XBinding("Text", this.ViewModel, "Tel"));
            this.txtDeliveryDateTime.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.ArrivalDateTimeFormatted"));

            // These labels show the shipper references of ShipmentCurrent; they stay hidden unless
            // the client ID is 110.
            this.lblRef1.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentCurrent.OUShipperReference1"));
            this.lblRef2.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentCurrent.OUShipperReference2"));

            // The controls of time panel 1 share one visibility flag, while btnStoreTime2 follows
            // its own.
            this.btnStoreTime.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel1Visible"));
            this.btnDecreaseTime.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel1Visible"));
            this.btnIncreaseTime.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel1Visible"));
            this.txtDeliveryDateTime.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel1Visible"));
            this.lblDeliveryTime.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel1Visible"));
            this.btnStoreTime2.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StoreTimePanel2Visible"));
        }

        public override void ApplyResources()
        {
            lblDelivery.Text = Common.Field_DeliveryPossible;
            lblDeliveryTime.Text = Common.Field_DeliveryDateTimeTo;

            this.btnBack.Caption = Caption.BTN_Cancel;
            this.btnDelivery.Caption = Caption.BTN_Yes;
            this.btnNoDelivery.Caption = Caption.BTN_No;
            btnStoreTime2.Caption = Caption.BTN_Time;
        }

        /// <summary>
        /// Called from btnDelivery_Click when no POD step applies.
        /// </summary>
        public void CompleteStop()
        {
            // The stop is completed before the count of remaining shipments, so that count runs
            // against the completed stop.
            this.ViewModel.StopComplete();

           
            // Index 0 holds the number of further deliveries and index 1 the number of pickups for
            // the same recipient; either one above zero triggers the warning before the form
            // closes.
            List<int> furtherShipments = this.ViewModel.ShipmentsWithSameRecipient();//[0]-liefern/[1]-abholen
          
            // With a result of [2, 0], two further deliveries and no pickups, the check passes and
            // the message lists Pickups: 0, then Deliverys: 2.
            if (furtherShipments[0] > 0 || furtherShipments[1] > 0)
            {
                // The error sound plays before the modal message, which blocks until the driver
                // dismisses it.
                SoundManager.PlayError();
                this.ShowFormModal(new MessageBoxExtended(Common.Field_Info, SystemMessage.Message_FurtherShipmentsExisting + ": " +
                                                    Environment.NewLine + Common.Field_Pickups + ": " + furtherShipments[1] +
                                                    Environment.NewLine + Common.Field_Deliverys + ": " + furtherShipments[0]));
            }
            // Reached whether or not the warning was shown.
            this.CloseOnChildWindowClose();
        }

        #endregion // Methods

        #region Event Handling

        private void btnIncreaseTime_Click(object sender, EventArgs e)
        {
            // Moves the arrival time five minutes later per tap; the decrease button uses minus
            // five.
            this.ViewModel.ChangeArrivalDateTime(5);
        }

        private void btnDecreaseTime_Click(object sender, EventArgs e)
        {
            // Calls the same view model method as the increase button, with the sign reversed.
            this.ViewModel.ChangeArrivalDateTime(-5);
        }

        /// <summary>
        /// Also handles btnStoreTime2, so both store-time buttons save the time and close the form.
        /// </summary>
        private void btnStoreTime_Click(object sender, EventArgs e)
        {
            // For these two clients the stored-time notice is shown as a modal dialog, before the
            // time is actually stored.
            if(ConfigurationBase.ClientID == 2040 || ConfigurationBase.ClientID == 2250)
            {
                // The dialog blocks, so the time is stored only after the driver dismisses it.
                this.ShowFormModal(new MessageBoxExtended("", SystemMessage.Message_ArrivalTimeStored));
            }
            // Both store-time buttons end here, storing the time and closing the form without any
            // delivery step.
            this.ViewModel.StoreArrivalDateTime();
            this.Close();           
        }

        /// <summary>
        /// Without PODRequirementsForPOD, for example, a stop with colli opens the collo scan form
        /// and a stop without colli opens the confirm form.
        /// </summary>
        private void btnDelivery_Click(object sender, EventArgs e)
        {
            // In test mode the collo scan form opens first and the ARR status is not set; the
            // branches below still run afterwards and may open a second form.
            if (ConfigurationBase.IsTestMode)
            {
                // This form is opened without returning, so in test mode a second form from the
                // branches below may follow.
                this.ShowForm(new FormShipmentDeliveryColloScan(this.ViewModel));
            }
            else
            {
                ViewModel.StopCurrent.SetStatusARR();
            }

            // When PODRequirementsForPOD is set and no DVD collo is missing, the first matching
            // step wins and returns: collo scan, then the order position list, confirm details,
            // package type, COD, receiver name, digital signature, physical signature. The stop
            // completes here only if none of these applies.
            if (Configuration.IsClientConfigSet(ClientConfigNames.PODRequirementsForPOD) && !this.ViewModel.ColloDVDMissing)
            {
                // The collo scan step applies only when the stop has colli and the client uses
                // collo DVD.
                if (!this.ViewModel.NoColli && Configuration.IsClientConfigSet(ClientConfigNames.Delivery_UseColloDVD))
                {
                    this.ShowForm(new FormShipmentDeliveryColloScan(this.ViewModel));
                    return;
                }
                
                // For stops without colli, clients 2040 and 2250 go to the order position list;
                // any other client falls through to the checks below.
                if (this.ViewModel.NoColli)
                {
                    if (ConfigurationBase.ClientID == 2040 || ConfigurationBase.ClientID == 2250)
                    {
                        this.ShowForm(new FormShipmentDeliveryOrderPosList(this.ViewModel));
                        return;
                    }

                }

                // When details are required this step comes before every POD check below.
                if (ConfigurationBase.DeliveryDetailsRequired)
                {
                    this.ShowForm(new FormShipmentDeliveryConfirmDetails(this.ViewModel));
                    return;
                }

                // Example: a stop with no Package requirement and ValueOfGoodsCOD of 25 opens the
                // COD collect form and returns, so receiver and signature steps are not reached
                // from here.
                if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.Package))
                {  this.ShowForm(new FormShipmentPODReqPackageTypeScanNew(ViewModel)); return; }
                else if (this.ViewModel.StopCurrent.ValueOfGoodsCOD > 0)
                {
                    this.ShowForm(new FormShipmentPODReqCODCollect(this.ViewModel)); return;
                }
                else if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.ReceiverCleartext))
                { this.ShowForm(new FormShipmentPODReqReceiverCleartext(this.ViewModel)); return; }
                else if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.SignatureDigital))
                { this.ShowForm(new FormShipmentPODReqSignatureDigital(this.ViewModel)); return; }
                else if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.SignaturePhysical))
                { this.ShowForm(new FormShipmentPODReqSignaturePhysical(this.ViewModel)); return; }

                // Only reached inside the PODRequirementsForPOD branch, when none of the steps
                // above returned.
                CompleteStop();
            }
            else if (!this.ViewModel.NoColli)
            {
                // Reached when PODRequirementsForPOD is not set or a DVD collo is missing, and the
                // stop has colli.
                this.ShowForm(new FormShipmentDeliveryColloScan(this.ViewModel));
            }
            else
            {
                // The no-colli case goes straight to the confirm form.
                this.ShowForm(new FormShipmentDeliveryConfirm(this.ViewModel)); 
            }
        }

        private void btnNoDelivery_Click(object sender, EventArgs e)
        {
            // Guards against a second tap while the reason dialog is open. The ARR status is set
            // even if the dialog is later cancelled.
            if (!this.IsProcessing)
            {
                try
                {
                    this.IsProcessing = true;
                    //Update Shipment Status
                    this.ViewModel.StopCurrent.SetStatusARR();

                    // The form closes only when a reason is confirmed with OK; on cancel the
                    // driver stays on this screen.
                    if (this.ShowFormModal(new FormShipmentDeliveryNOKReason(this.ViewModel)) == DialogResult.OK)
                    {
                        this.CloseOnChildWindowClose();
                    }
                }
                catch (Exception ex)
                {
                    // Errors here are only logged and not shown, unlike in the constructor; the
                    // finally block still clears IsProcessing.
                    LogManagerBase.WriteToLog(ex);
                }
                finally
                {
                    this.IsProcessing = false;
                }
            }
        }

        /// <summary>
        /// Closes without storing the arrival time through StoreArrivalDateTime.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Removes collo DVD statuses only when deleteDVD was set by the caller.
            if (this.ViewModel.deleteDVD)
            {
                this.ViewModel.DeleteColloDVD();
            }

            this.Close();
        }

        #endregion // Event Handling

        #region Scan

      
        /// <summary>
        /// Raised by the view model after a scan; it is subscribed only while the form is active
        /// and UseScannerModel5 is not set.
        /// </summary>
        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // IsActivated mirrors IsScannerEnabled through its binding, so scans are ignored while
            // the scanner is disabled.
            if (this.IsActivated)
            {
                // An empty or null collo number leaves every status unchanged.
                if (!String.IsNullOrEmpty(this.ViewModel.ColloNumber))
                {
                    //Greif auf Collo zurück die mit Sendungt verknüpft sind
                    if (this.ViewModel.StopCurrent.ColloList != null)
                    {
                        // Matches the scanned number against each collo's display number or any of
                        // its collo codes; when ColloList is null, ColloCurrent keeps whatever
                        // value it had before this scan.
                        this.ViewModel.ColloCurrent = this.ViewModel.StopCurrent.ColloList.FirstOrDefault(c => c.DisplayNumber == this.ViewModel.ColloNumber 
                            || (c.ColloCodeList != null) && c.ColloCodeList.Exists(code=>code.Code==this.ViewModel.ColloNumber));
                    }
                    
                    //Setze Collo auf gescannt
                    if (this.ViewModel.ColloCurrent != null && this.ViewModel.ColloCurrent.ID > 0)
                    {
                        // Every valid scan records SCN first; DVD is added only when the collo's
                        // status list holds no DVD entry yet, so a repeat scan plays the info
                        // sound instead of adding a second DVD.
                        this.ViewModel.ColloCurrent.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"));

                        //Prüfe ob DVD bereits gescannt wurde
                        if (this.ViewModel.ColloCurrent.ColloStatusList != null
                            && this.ViewModel.ColloCurrent.ColloStatusList.Exists(cs => cs.StatusID == "DVD"))
                        {
                            // Example: scanning a collo that already holds a DVD status records
                            // SCN again and plays only the info sound.
                            SoundManager.PlayInfo();
                        }
                        else
                        {
                            // Looks up the DVD entry in the cached collo status list and sets it
                            // on the matched collo.
                            this.ViewModel.ColloCurrent.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "DVD"));
                        }
                    }

                    ((VMBase)this.ViewModel).RaisePropertyChanged("StopCurrent");
                    ((VMBase)this.ViewModel).RaisePropertyChanged("StopCurrent.InfoShipmentData");
                }
            }
        }


        #endregion // Scan

        /// <summary>
        /// The label shows the bound Tel value, so tapping it calls the number on display.
        /// </summary>
        private void lblDeliveryInstructions_Click(object sender, EventArgs e)
        {
            // Dials only when a phone number is present; an empty Tel leaves the label click with
            // no effect.
            if (!string.IsNullOrEmpty(this.ViewModel.Tel))
            {
                Phone telefon = new Phone();
                // Talk starts a voice call to the given number through the phone API.
                telefon.Talk(this.ViewModel.Tel);
            }
        }

        /// <summary>
        /// Only client ID 110 opens stop navigation from this label; any other client gets no
        /// effect.
        /// </summary>
        private void lblShipmentInfoInvolvedPartys_Click(object sender, EventArgs e)
        {
            if (ConfigurationBase.ClientID == 110)
            {
                FormStopNavigation form = new FormStopNavigation( new VMStopNavigation(this.ViewModel.StopCurrent));
                // Blocks until the navigation form closes.
                this.ShowFormModal(form);
                // The modal form is disposed right after it closes, since ShowFormModal returns
                // only once the form is dismissed.
                form.Dispose();
                form = null;
            }
        }

        private void lblShipmentInfo_Click(object sender, EventArgs e)
        {
            // Without ShipmentInfo_EnableScan a tap on the shipment info does nothing.
            if (Configuration.IsClientConfigSet(ClientConfigNames.ShipmentInfo_EnableScan))
            {
                FormShipmentDeliverySigDigInfo form = new FormShipmentDeliverySigDigInfo(ViewModel.StopCurrent);
                // Opened without blocking, unlike the navigation form, so this handler returns at
                // once.
                ShowForm(form);
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // The scan handler is subscribed on activation and removed on deactivation, so scans
            // act only while this form is in front. Both use the same UseScannerModel5 check so
            // that adds and removes stay paired.
            if (this.ViewModel != null)
            {
                if(!Configuration.IsClientConfigSet(ClientConfigNames.UseScannerModel5))
                    this.ViewModel.ScanFinished += new EventHandler(ViewModel_ScanFinished);
            }
            
            // Puts focus on Yes each time the form comes back, so the default key confirms
            // delivery.
            this.btnDelivery.Focus();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            if (this.ViewModel != null)
            {
                // A new delegate to the same method on the same form compares equal, so this
                // removes the handler added in OnActivated.
                if (!Configuration.IsClientConfigSet(ClientConfigNames.UseScannerModel5))
                    this.ViewModel.ScanFinished -= new EventHandler(ViewModel_ScanFinished);
            }
        }

        /// <summary>
        /// A child window closing also closes this form once the stop is completed, or always in
        /// test mode.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Example: a stop that is not completed outside test mode returns false, so after a
            // NOK reason is confirmed the form stays open unless CloseOnChildWindowClose closes it
            // another way.
            if ((this.ViewModel != null && this.ViewModel.StopCurrent != null && this.ViewModel.StopCurrent.IsCompleted) || ConfigurationBase.IsTestMode)
                return true;

            return false;
        }
    }
}
