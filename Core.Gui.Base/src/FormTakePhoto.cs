/*
 * Shows a photo preview dialog driven by a VMTakePhoto view model, letting the user accept the
 * photo, take it again or go back, and reporting the outcome through DialogResult. The constructor
 * builds the controls and then creates the view model with the preview box size. It subscribes to
 * the view model's DisposePicture and CloseForm events and binds the processing, scanner, status
 * and info texts. On Load the view model captures into the picture box using the form handle, and
 * a retry deletes the current picture before capturing again. In test mode a worker thread
 * triggers a retry every ten seconds on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;

namespace Core.Gui.Base
{
  public class FormTakePhoto : FormBase
  {
    #region Fields

    private System.ComponentModel.IContainer components;
    private StatusBarExtended StatusBar;
    private PictureBox PictureBox;
    private ButtonExtended btnBack;
    private ButtonExtended btnAcceptPhoto;
    private ButtonExtended btnRetryPhoto;
    private LabelExtended lblInfoText;

    #endregion

    #region Constructors

    /// <summary>
    /// Delegates with an empty info text.
    /// </summary>
    public FormTakePhoto(String photoFilePath, String logFilePath, Int32 pictureResolutionWidth, Int32 pictureResolutionHeight)
      : this(photoFilePath, logFilePath, pictureResolutionWidth, pictureResolutionHeight, "")
    {
      
    }


    public FormTakePhoto(String photoFilePath, String logFilePath, Int32 pictureResolutionWidth, Int32 pictureResolutionHeight, String infoText)
    {
      try
      {
        IsProcessing = true;
        
        InitializeComponent();

        // InitializeComponent must run first, because the view model receives the preview box size
        // (233x207 at design size).
        this.ViewModel = new VMTakePhoto(
          photoFilePath, 
          logFilePath, 
          pictureResolutionWidth, 
          pictureResolutionHeight, 
          infoText, 
          this.PictureBox.Width, 
          this.PictureBox.Height
          );

        this.ViewModel.DisposePicture += new EventHandler(ViewModel_DisposeImage);
        this.ViewModel.CloseForm += new EventHandler(ViewModel_CloseForm);

        this.Text = Caption.FRM_PicturePreview;

        this.SetDataBindings();
      }
      catch (Exception e)
      {
        LogManagerBase.WriteToLog(e);
        MessageBox.Show(e.ToString());
      }
      finally
      {
        // Runs even after a failure; errors are logged and shown, not rethrown, so a half-built
        // form can still be returned.
        IsProcessing = false;
      }
    }

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) 
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  
    #endregion

    #region InitializeComponent

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTakePhoto));
      this.StatusBar = new StatusBarExtended();
      this.PictureBox = new PictureBox();
      this.btnBack = new ButtonExtended();
      this.btnAcceptPhoto = new ButtonExtended();
      this.btnRetryPhoto = new ButtonExtended();
      this.lblInfoText = new LabelExtended();
      this.SuspendLayout();
      // 
      // StatusBar
      // 
      this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
      this.StatusBar.Dock = DockStyle.Bottom;
      this.StatusBar.Location = new Point(0, 272);
      this.StatusBar.Name = "StatusBar";
      this.StatusBar.Size = new Size(240, 22);
      this.StatusBar.StyleName = "StatusBarDefault";
      this.StatusBar.TabIndex = 1017;
      this.StatusBar.TabStop = false;
      // 
      // PictureBox
      // 
      this.PictureBox.Location = new Point(4, 4);
      this.PictureBox.Name = "PictureBox";
      this.PictureBox.Size = new Size(233, 207);
      this.PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
      this.PictureBox.Paint += new PaintEventHandler(this.picturePreview_Paint);
      // 
      // btnBack
      // 
      this.btnBack.Anchor = AnchorStyles.None;
      this.btnBack.Attention = false;
      this.btnBack.AttentionImage = null;
      this.btnBack.BackgroundImage = ((Image)(resources.GetObject("btnBack.BackgroundImage")));
      this.btnBack.Caption = "Abbr.";
      this.btnBack.CaptionMargin = 2;
      this.btnBack.DisabledForeColor = Color.Gray;
      this.btnBack.DisabledImage = ((Image)(resources.GetObject("btnBack.DisabledImage")));
      this.btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
      this.btnBack.LabelWidth = 0;
      this.btnBack.Location = new Point(4, 217);
      this.btnBack.Name = "btnBack";
      this.btnBack.PressedImage = ((Image)(resources.GetObject("btnBack.PressedImage")));
      this.btnBack.Size = new Size(40, 50);
      this.btnBack.StretchImage = true;
      this.btnBack.StyleName = "ButtonSmallCaption";
      this.btnBack.TabIndex = 1107;
      this.btnBack.Click += new EventHandler(this.btnCancel_Click);
      // 
      // btnAcceptPhoto
      // 
      this.btnAcceptPhoto.Anchor = AnchorStyles.None;
      this.btnAcceptPhoto.Attention = false;
      this.btnAcceptPhoto.AttentionImage = null;
      this.btnAcceptPhoto.BackgroundImage = ((Image)(resources.GetObject("btnAcceptPhoto.BackgroundImage")));
      this.btnAcceptPhoto.Caption = "Fertig";
      this.btnAcceptPhoto.CaptionMargin = 2;
      this.btnAcceptPhoto.DisabledForeColor = Color.Gray;
      this.btnAcceptPhoto.DisabledImage = null;
      this.btnAcceptPhoto.Font = new Font("Tahoma", 7F, FontStyle.Regular);
      this.btnAcceptPhoto.LabelWidth = 0;
      this.btnAcceptPhoto.Location = new Point(196, 217);
      this.btnAcceptPhoto.Name = "btnAcceptPhoto";
      this.btnAcceptPhoto.PressedImage = ((Image)(resources.GetObject("btnAcceptPhoto.PressedImage")));
      this.btnAcceptPhoto.Size = new Size(40, 50);
      this.btnAcceptPhoto.StretchImage = true;
      this.btnAcceptPhoto.StyleName = "ButtonSmallCaption";
      this.btnAcceptPhoto.TabIndex = 1108;
      this.btnAcceptPhoto.Click += new EventHandler(this.btnAcceptPhoto_Click);
      // 
      // btnRetryPhoto
      // 
      this.btnRetryPhoto.Anchor = AnchorStyles.None;
      this.btnRetryPhoto.Attention = false;
      this.btnRetryPhoto.AttentionImage = null;
      this.btnRetryPhoto.BackgroundImage = ((Image)(resources.GetObject("btnRetryPhoto.BackgroundImage")));
      this.btnRetryPhoto.Caption = "Verwerfen&Neu";
      this.btnRetryPhoto.CaptionMargin = 5;
      this.btnRetryPhoto.DisabledForeColor = Color.Gray;
      this.btnRetryPhoto.DisabledImage = ((Image)(resources.GetObject("btnRetryPhoto.DisabledImage")));
      this.btnRetryPhoto.Font = new Font("Tahoma", 7F, FontStyle.Regular);
      this.btnRetryPhoto.LabelWidth = 0;
      this.btnRetryPhoto.Location = new Point(91, 217);
      this.btnRetryPhoto.Name = "btnRetryPhoto";
      this.btnRetryPhoto.PressedImage = ((Image)(resources.GetObject("btnRetryPhoto.PressedImage")));
      this.btnRetryPhoto.Size = new Size(40, 50);
      this.btnRetryPhoto.StretchImage = true;
      this.btnRetryPhoto.StyleName = "ButtonSmallCaption";
      this.btnRetryPhoto.TabIndex = 1110;
      this.btnRetryPhoto.Click += new EventHandler(this.btnRetry_Click);
      // 
      // lblInfoText
      // 
      this.lblInfoText.Font = new Font("Verdana", 9F, FontStyle.Regular);
      this.lblInfoText.HorizontalContentAlignment = HorizontalAlignment.Left;
      this.lblInfoText.Location = new Point(5, 183);
      this.lblInfoText.Name = "lblInfoText";
      this.lblInfoText.Rotate = false;
      this.lblInfoText.Size = new Size(232, 30);
      this.lblInfoText.StyleName = "LabelDefault";
      this.lblInfoText.TabIndex = 1112;
      this.lblInfoText.TabStop = false;
      this.lblInfoText.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
      this.lblInfoText.WordWrap = false;
      // 
      // FormTakePhoto
      // 
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new Size(240, 294);
      this.Controls.Add(this.lblInfoText);
      this.Controls.Add(this.btnRetryPhoto);
      this.Controls.Add(this.btnAcceptPhoto);
      this.Controls.Add(this.btnBack);
      this.Controls.Add(this.PictureBox);
      this.Controls.Add(this.StatusBar);
      this.Name = "FormTakePhoto";
      this.Text = "Systeminfo";
      this.Load += new EventHandler(this.FormTakePhoto_Load);
      this.ResumeLayout(false);
    }

    #endregion

    #region Properties

    public VMTakePhoto ViewModel { get; private set; }

    #endregion

    #region Methods

    public override void ApplyResources()
    {
      this.btnAcceptPhoto.Caption = Caption.BTN_Done;
      this.btnBack.Caption = Caption.BTN_Back;
      this.btnRetryPhoto.Caption = Caption.BTN_RetryPhoto;
      // Integer division, so a multiplicator of 2 gives a width of 67.
      this.btnRetryPhoto.LabelWidth = 135 / DataStoreManager.Multiplicator;
    }

    private void SetDataBindings()
    {
      this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));
      // The form's IsActivated follows the view model's IsScannerEnabled, and the binding's
      // formatting flag is off here.
      this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
      this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
      this.lblInfoText.DataBindings.Add(new XBinding("Text", this.ViewModel, "InfoText", true, DataSourceUpdateMode.OnPropertyChanged, ""));
    }

    private void DisposeImage()
    {
      if (this.PictureBox.Image != null)
      {
        this.PictureBox.Image.Dispose();
      }
      // A 1x1 placeholder stops the box from keeping a reference to the disposed image.
      this.PictureBox.Image = new Bitmap(1, 1);

      // This disposes the preview image, but the view model still holds the reference to it.
      if (this.ViewModel.PreviewImage != null)
      {
        this.ViewModel.PreviewImage.Dispose();
      }
    }

    private void RedoPhoto()
    {
      try
      {
        // Runs on a worker thread. After the delay it queues a retry on the UI thread only when
        // InvokeRequired is true. Any exception, such as one from BeginInvoke after the form has
        // closed, is ignored.
        System.Threading.Thread.Sleep(10000);

        if (this.InvokeRequired)
        {
          Action action = () => { this.btnRetry_Click(this, new EventArgs()); };
          this.BeginInvoke(action);
        }
      }
      catch
      {
      }
    }

    #endregion

    #region Events

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
      this.ViewModel.Cancel();
      this.DisposeImage();
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    private void btnRetry_Click(object sender, System.EventArgs e)
    {
      this.ViewModel.DeletePicture();
      
      this.ViewModel.TakePhoto(this.Handle, this.PictureBox);

      // The test-mode loop continues only while the DLL reports no error.
      if (ConfigurationBase.IsTestMode && String.IsNullOrEmpty(this.ViewModel.DLLErrorMessage))
      {
        Thread t = new Thread(RedoPhoto);
        t.Start();
      }
    }

    private void btnAcceptPhoto_Click(object sender, System.EventArgs e)
    {
      this.ViewModel.AcceptPhoto();
      // The result is set before the images are released and the form closes.
      this.DialogResult = this.ViewModel.PictureTaken ? DialogResult.OK : DialogResult.Cancel;
      this.DisposeImage();
      this.Close();
    }

    public void ViewModel_DisposeImage(object sender, System.EventArgs e)
    {
      this.DisposeImage();
    }

    public void ViewModel_CloseForm(object sender, System.EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    private void picturePreview_Paint(Object sender, PaintEventArgs e)
    {
      if (!String.IsNullOrEmpty(this.ViewModel.DLLErrorMessage))
      {
        using (Font f = new Font("Courier New", 8, FontStyle.Bold))
        {
          // The text area comes from screen size, not box size; for example, a 240x320 screen
          // gives a 220x160 area starting at 10,10.
          System.Drawing.RectangleF drawRect = new RectangleF(10, 10, Screen.PrimaryScreen.Bounds.Width - 20, Screen.PrimaryScreen.Bounds.Height / 2f);
          e.Graphics.DrawString(this.ViewModel.DLLErrorMessage, f, new SolidBrush(Color.Red), drawRect);
        }
      }
    }

    private void FormTakePhoto_Load(object sender, EventArgs e)
    {
      // The first capture waits for Load, when the window handle passed to the view model exists;
      // in test mode a retry loop is started without checking for a DLL error.
      this.ViewModel.TakePhoto(this.Handle, this.PictureBox);

      if (ConfigurationBase.IsTestMode)
      {
        Thread t = new Thread(RedoPhoto);
        t.Start();
      }
    }

    #endregion
  }
}
