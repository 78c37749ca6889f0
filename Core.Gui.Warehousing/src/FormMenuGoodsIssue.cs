/*
 * A warehouse goods-issue menu form with four buttons: three each open another form through
 * ShowForm, and the fourth closes this menu. The constructor builds the controls, sets the
 * localized title and hides the two buttons that the session's access rights do not allow.
 * ApplyResources then replaces the designer captions and scales every button's label width by
 * DataStoreManager.Multiplicator.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;

using Caption = Core.Resource.Caption;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Menu for goods issue.
    /// </summary>
    public class FormMenuGoodsIssue : FormBase
    {
        private System.ComponentModel.IContainer components;
        private PictureBox Logo;
        private ButtonExtended btnBack;
        private ButtonExtended btnMenuOrderGoodsIssue;
        private ButtonExtended btnMenuGoodsIssue;
        private ButtonExtended btnPickOnSight;

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and only when it
        /// exists, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Images are loaded by key from this form's resource file. Layout is suspended while all
        /// controls are configured and resumed once they are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenuGoodsIssue));
            this.Logo = new System.Windows.Forms.PictureBox();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnMenuOrderGoodsIssue = new Core.Controls.ButtonExtended();
            this.btnMenuGoodsIssue = new Core.Controls.ButtonExtended();
            this.btnPickOnSight = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            //
            // Logo
            //
            this.Logo.Image = ((System.Drawing.Image)(resources.GetObject("Logo.Image")));
            this.Logo.Location = new System.Drawing.Point(111, 267);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(129, 27);
            this.Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            //
            // btnBack
            //
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Zurück";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(10, 195);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(52, 65);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1081;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            //
            // btnMenuOrderGoodsIssue
            //
            this.btnMenuOrderGoodsIssue.Attention = false;
            this.btnMenuOrderGoodsIssue.AttentionImage = null;
            this.btnMenuOrderGoodsIssue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuOrderGoodsIssue.BackgroundImage")));
            this.btnMenuOrderGoodsIssue.Caption = "Auftr. Komm.";
            this.btnMenuOrderGoodsIssue.CaptionMargin = 5;
            this.btnMenuOrderGoodsIssue.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuOrderGoodsIssue.DisabledImage = null;
            this.btnMenuOrderGoodsIssue.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuOrderGoodsIssue.LabelWidth = 0;
            this.btnMenuOrderGoodsIssue.Location = new System.Drawing.Point(10, 103);
            this.btnMenuOrderGoodsIssue.Name = "btnMenuOrderGoodsIssue";
            this.btnMenuOrderGoodsIssue.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuOrderGoodsIssue.PressedImage")));
            this.btnMenuOrderGoodsIssue.Size = new System.Drawing.Size(52, 65);
            this.btnMenuOrderGoodsIssue.StretchImage = true;
            this.btnMenuOrderGoodsIssue.StyleName = "ButtonSmallCaption";
            this.btnMenuOrderGoodsIssue.TabIndex = 1090;
            this.btnMenuOrderGoodsIssue.Click += new System.EventHandler(this.BtnMenuOrderGoodsIssueClick);
            //
            // btnMenuGoodsIssue
            //
            this.btnMenuGoodsIssue.Attention = false;
            this.btnMenuGoodsIssue.AttentionImage = null;
            this.btnMenuGoodsIssue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGoodsIssue.BackgroundImage")));
            this.btnMenuGoodsIssue.Caption = "Komm. auf Sicht";
            this.btnMenuGoodsIssue.CaptionMargin = 5;
            this.btnMenuGoodsIssue.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuGoodsIssue.DisabledImage = null;
            this.btnMenuGoodsIssue.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenuGoodsIssue.LabelWidth = 0;
            this.btnMenuGoodsIssue.Location = new System.Drawing.Point(10, 16);
            this.btnMenuGoodsIssue.Name = "btnMenuGoodsIssue";
            this.btnMenuGoodsIssue.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGoodsIssue.PressedImage")));
            this.btnMenuGoodsIssue.Size = new System.Drawing.Size(52, 65);
            this.btnMenuGoodsIssue.StretchImage = true;
            this.btnMenuGoodsIssue.StyleName = "ButtonSmallCaption";
            this.btnMenuGoodsIssue.TabIndex = 1089;
            this.btnMenuGoodsIssue.Click += new System.EventHandler(this.BtnMenuGoodsIssueClick);
            //
            // btnPickOnSight
            //
            this.btnPickOnSight.Attention = false;
            this.btnPickOnSight.AttentionImage = null;
            this.btnPickOnSight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPickOnSight.BackgroundImage")));
            this.btnPickOnSight.Caption = "Auftr. Komm.";
            this.btnPickOnSight.CaptionMargin = 5;
            this.btnPickOnSight.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPickOnSight.DisabledImage = null;
            this.btnPickOnSight.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPickOnSight.LabelWidth = 0;
            this.btnPickOnSight.Location = new System.Drawing.Point(101, 16);
            this.btnPickOnSight.Name = "btnPickOnSight";
            this.btnPickOnSight.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPickOnSight.PressedImage")));
            this.btnPickOnSight.Size = new System.Drawing.Size(52, 65);
            this.btnPickOnSight.StretchImage = true;
            this.btnPickOnSight.StyleName = "ButtonSmallCaption";
            this.btnPickOnSight.TabIndex = 1092;
            this.btnPickOnSight.Click += new System.EventHandler(this.btnPickOnSight_Click);
            //
            // FormMenuGoodsIssue
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnPickOnSight);
            this.Controls.Add(this.btnMenuOrderGoodsIssue);
            this.Controls.Add(this.btnMenuGoodsIssue);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.Logo);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Name = "FormMenuGoodsIssue";
            this.Text = "Stock Movement Menu";
            this.ResumeLayout(false);
        }

        public FormMenuGoodsIssue()
        {
            try
            {
                // Cleared in the finally block, so a failed construction never leaves the form
                // marked as processing.
                this.IsProcessing = true;
                InitializeComponent();

                // Replaces the designer title with the localized caption.
                this.Text = Caption.BTN_SM_Issue;

                // Must follow InitializeComponent, because the buttons it touches are created
                // there.
                CheckAccessRights();
            }
            catch (Exception exception)
            {
                Core.Base.LogManagerBase.WriteToLog(exception);
                // Errors are logged and shown rather than rethrown, so the constructor still
                // returns a form.
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Checks the current access rights to disable functions.
        /// </summary>
        public void CheckAccessRights()
        {
            // Only these two buttons depend on access rights; pick on sight and back are not
            // hidden here.
            this.btnMenuGoodsIssue.Visible = Session.CheckAccessRight(AccessRights.WarehouseGoodsIssue);
            // Each flag is read from the session when this runs, so calling the method again
            // re-reads the current rights.
            this.btnMenuOrderGoodsIssue.Visible = Session.CheckAccessRight(AccessRights.OrderGoodsIssue);
        }

        public override void ApplyResources()
        {
            // Replaces the designer captions with localized ones.
            this.btnMenuGoodsIssue.Caption = Caption.BTN_GoodsIssueOnSight;
            this.btnMenuOrderGoodsIssue.Caption = Caption.BTN_GoodsIssueOrderPacking;
            this.btnPickOnSight.Caption = Caption.BTN_PickOnSight;
            btnBack.Caption = Caption.BTN_Back;

            // Scaled by the multiplicator; a value of 2 gives a label width of 100.
            this.btnMenuGoodsIssue.LabelWidth = 200 / DataStoreManager.Multiplicator;
            // Integer division truncates: a multiplicator of 3 gives 66. A multiplicator of zero
            // would throw a DivideByZeroException.
            this.btnMenuOrderGoodsIssue.LabelWidth = 200 / DataStoreManager.Multiplicator;
            this.btnPickOnSight.LabelWidth = 200 / DataStoreManager.Multiplicator;
            btnBack.LabelWidth = 200 / DataStoreManager.Multiplicator;
        }

        private void BtnMenuOrderGoodsIssueClick(object sender, EventArgs e)
        {
            // Each click creates a new instance of the target form.
            this.ShowForm(new FormGoodsIssueOrderList());
        }

        private void BtnMenuGoodsIssueClick(object sender, EventArgs e)
        {
            this.ShowForm(new FormGoodsIssuePacking());
        }

        private void btnPickOnSight_Click(object sender, EventArgs e)
        {
            this.ShowForm(new FormPickOnSight());
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Back only closes this menu and opens no other form.
            this.Close();
        }
    }
}
