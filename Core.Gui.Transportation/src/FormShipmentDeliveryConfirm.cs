/*
 * Lets the driver confirm how many colli of the current shipment at a stop were delivered, and
 * then sends the shared VMShipmentDeliveryProcess on to the next proof-of-delivery step. The
 * controls are bound to the view model, and the button handlers change the count, mark damage,
 * capture a comment or photo, or page through the stop's shipment list when shipments are not
 * aggregated. On OK, the colli validator and a photo check must pass first; then ShowNextForm
 * picks a follow-up form from configuration and the stop's POD requirements, or completes the stop
 * at once. DisposeViewModelOnFormDispose is false, and the same view model instance is handed to
 * every follow-up form. When a child form closes, CheckAutoCloseOnChildWindowClose ends this form
 * with OK once the stop reports IsCompleted.
 */
namespace Core.Gui.Transportation
{
    using Controls;
    using Gui.Base;
    using ViewModel.Transportation;
    using Core.Base;
    using Core.Resource;
    using Core.ViewModel;
    using Core.ViewModel.DataService;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    
    public class FormShipmentDeliveryConfirm : FormBase
    {
        #region UI-Items / Component-Designer

        private Core.Controls.ButtonExtended btnIncrease;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnDecrease;
        private Core.Controls.LabelExtended lblShipmentInfoInvolvedPartys;
        private Core.Controls.LabelExtended lblShipmentInfo;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnComment;
        private Core.Controls.ButtonExtended btnDamaged;
        private Core.Controls.LabelExtended lblColloDVDValue;
        private LabelExtended lblColloDVD;
        private LabelExtended lblShipmentDamaged;
        private IContainer components;
        private TakePictureButton TakePictureButton;
        private TextBoxExtended txtColloDelivered;
        private TextBoxExtended textBoxExtended1;

        #endregion

        /// <summary>
        /// Set once in the constructor and shared with every form opened from here, so changes made
        /// in child forms show up in this form's bindings.
        /// </summary>
        public VMShipmentDeliveryProcess ViewModel
        { get; private set; }
        public FormShipmentDeliveryConfirm(VMShipmentDeliveryProcess viewmodel)
            : base()
        {
            // IsProcessing stays true during setup. Any exception is only logged, so the form
            // still opens with whatever was initialised before the failure.
            try
            {
                this.IsProcessing = true;
                this.DisposeViewModelOnFormDispose = false;
                InitializeComponent();

                this.ViewModel = viewmodel;
                // Must run before SetDataBindings, because txtColloDelivered binds its
                // FieldValidator to ColliValidator and btnOK_Click later validates that same
                // object.
                this.ViewModel.InitColliValidator();

                this.Text = Caption.FRM_ShipmentConfirm;
                this.SetDataBindings();
                // Cleared after the bindings exist, so the status bar starts empty through its
                // OnPropertyChanged binding.
                this.ViewModel.StatusText = "";
                TakePictureButton.Type = "Shipment";
                TakePictureButton.toTempDirectory = true;

            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                this.IsProcessing = false;
            }
        }
        /// <summary>
        /// The form's own IsProcessing and IsActivated follow the view model (IsActivated is tied
        /// to IsScannerEnabled). The labels are display-only, while the delivered-count text box
        /// writes back on every property change.
        /// </summary>
        private void SetDataBindings()
        {
            base.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing"));
            base.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled"));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblShipmentInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.StopInfoCurrentShipment", true));
            this.lblShipmentInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentCurrent.ShipmentInfoInvolvedParties", true));
            this.lblColloDVDValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.TotalColliDeliveredPickedInfoShort", true));
            // The validator binding is added ahead of the count binding, so the text box has its
            // validator when ColliDelivered is first pushed in.
            this.txtColloDelivered.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "ColliValidator", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.txtColloDelivered.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColliDelivered", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The damage label appears only when IsDamaged changes, for example after
            // btnDamaged_Click calls ShipmentSetStatusDMG.
            this.lblShipmentDamaged.DataBindings.Add(new XBinding("Visible", this.ViewModel, "IsDamaged", true));


        }

        /// <summary>
        /// Replaces the designer's placeholder texts with localised captions and messages.
        /// </summary>
        public override void ApplyResources()
        {
            this.lblColloDVD.Text = Core.Resource.Common.Field_ColloDelivered;
            this.btnBack.Caption = Caption.BTN_Back;
            this.btnOK.Caption = Caption.BTN_Next;
            this.lblShipmentDamaged.Text = SystemMessage.Message_ShipmentDamaged;
            TakePictureButton.Caption = Caption.BTN_Photo;
            this.btnDamaged.Caption = Caption.BTN_SM_Damaged;
            this.btnComment.Caption = Caption.BTN_SM_Comment;
        }

        #region Methods
        /// <summary>
        /// The stop is completed before counting other shipments for the same recipient. The result
        /// is read as index 0 for deliveries and index 1 for pickups. For example, {2, 0} plays the
        /// error sound and lists "Pickups: 0" and "Deliveries: 2", leaving DialogResult unset; {0,
        /// 0} sets OK. CloseOnChildWindowClose runs in both cases.
        /// </summary>
        public void CompleteStop() { 
            this.ViewModel.StopComplete();
            var CountOfShipmentsWithSameReceiver = this.ViewModel.ShipmentsWithSameRecipient();
            if (CountOfShipmentsWithSameReceiver[0] > 0 || CountOfShipmentsWithSameReceiver[1] > 0)
            {
                SoundManager.PlayError();
                this.ShowFormModal(new MessageBoxExtended(Core.Resource.Common.Field_Info, SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine + Core.Resource.Common.Field_Pickups + ": " + CountOfShipmentsWithSameReceiver[1] + Environment.NewLine + Core.Resource.Common.Field_Deliverys + ": " + CountOfShipmentsWithSameReceiver[0]));
            }
            else {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            this.CloseOnChildWindowClose();
        }
        #endregion

        #region Events
        /// <summary>
        /// The view model applies the step of -1 or +1 to its colli count; any limits are left to
        /// ChangeTotalColliCalcObject.
        /// </summary>
        private void btnDecrease_Click(object sender, EventArgs e)
        {
            this.ViewModel.ChangeTotalColliCalcObject(-1);
        }
        private void btnIncrease_Click(object sender, EventArgs e)
        {
            this.ViewModel.ChangeTotalColliCalcObject(1);
        }
        /// <summary>
        /// The input form starts with the current Description. ChangeText is attached only while
        /// the modal form is open and removed afterwards, so repeated clicks never stack handlers.
        /// </summary>
        private void btnComment_Click(object sender, EventArgs e)
        {
            var frm = new ExtendedInputForm(Caption.BTN_Comment, this.ViewModel.Description, true, false);
            frm.Finished += ChangeText;
            this.ShowFormModal(frm);
            frm.Finished -= ChangeText;
        }
        public void ChangeText(object sender, StringEventArgs e)
        {
                this.ViewModel.Description = e.Text;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Falls keine Colli abgegeben wurden wird die Nok-Begründung angezeigt...
            if (this.ViewModel.StopCurrent.TotalColliDeliveredPicked == 0)
            {
                // Only an OK result from the NOK reason form closes this form. Any other result
                // leaves the driver here with a count of zero.
                if (this.ShowFormModal(new FormShipmentDeliveryNOKReason(this.ViewModel)) == System.Windows.Forms.DialogResult.OK)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.CloseOnChildWindowClose();
                    return;
                }
            }
            else
            {
                // A failed validation returns silently; the text box bound to this validator
                // presumably shows the invalid state itself.
                if (!this.ViewModel.ColliValidator.Validate())
                {
                    //  Fehler bei Colli
                    return;
                }

                // Nachweis-Photo prüfen
                if (ConfigurationBase.AggregateDeliveryShipments && this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.Photo) ||
                    this.ViewModel.StopCurrent.CurrentShipment.ValidatePODRequirements(PODRequirements.Photo))
                {
                    // `&&` binds tighter than `||`, so the photo rule applies when aggregation is
                    // on and the stop needs a photo, or whenever the current shipment needs one. A
                    // missing photo blocks progress only when the camera is enabled.
                    if (!this.ViewModel.StopCurrent.PhotoTaken && SystemInfo.CameraEnabled)
                    {
                        this.ViewModel.StatusText = SystemMessage.Message_PhotoRequired;
                        return;
                    }
                }
                
                // Falls noch weitere Sendungen verfügbar sind, werden diese angezeigt.
                if (!ConfigurationBase.AggregateDeliveryShipments &&
                    this.ViewModel.StopCurrent.ShipmentList.Count() != 1 && 
                    this.ViewModel.StopCurrent.ShipmentList.FindIndex(x => x.ID == this.ViewModel.StopCurrent.CurrentShipment.ID) + 1 != this.ViewModel.StopCurrent.ShipmentList.Count())
                {
                    // Moves to the next shipment in the list. With three shipments, index 0 goes
                    // to 1 and index 1 goes to 2; at index 2, FindIndex + 1 equals Count (3), so
                    // ShowNextForm runs instead. With an empty list, -1 + 1 equals Count 0, which
                    // also leads to ShowNextForm.
                    this.ViewModel.StopCurrent.CurrentShipment = this.ViewModel.StopCurrent.ShipmentList.ElementAt(this.ViewModel.StopCurrent.ShipmentList.FindIndex(x => x.ID == this.ViewModel.StopCurrent.CurrentShipment.ID) + 1);
                    // Refresh lets the bound labels and count pick up the newly selected shipment.
                    this.ViewModel.Refresh();
                }
                else
                {
                    this.ShowNextForm();
                }
            }
        }
        private void btnDamaged_Click(object sender, EventArgs e)
        {
            this.ViewModel.ShipmentSetStatusDMG();
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            // in den aggreggierten Sendungsansicht, 
            // falls schon in der aktuellen Sendung dann zurück zum vorherigen Stop,
            // falls es mehrere Sendungen am Stop gibt, dann werden diese durchblättert (zuerst) - wenn auf die erste weit zurückgeblättert wird, dann wird zum Stop zurück navigiert
            if (!ConfigurationBase.AggregateDeliveryShipments &&
                this.ViewModel.StopCurrent.ShipmentList.Count() != 1 &&
                this.ViewModel.StopCurrent.ShipmentList.FindIndex(x => x.ID == this.ViewModel.StopCurrent.CurrentShipment.ID) - 1 != -1)
            {
                // This mirrors the OK paging. At index 2 it moves to 1; at index 0, FindIndex - 1
                // is -1, so the form closes with Cancel.
                this.ViewModel.StopCurrent.CurrentShipment = this.ViewModel.StopCurrent.ShipmentList.ElementAt(this.ViewModel.StopCurrent.ShipmentList.FindIndex(x => x.ID == this.ViewModel.StopCurrent.CurrentShipment.ID) - 1);
                this.ViewModel.Refresh();
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }
        private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            // The file name must be set before SetPicture, which uses the stored PictureFileName.
            this.ViewModel.PictureFileName = e.FileName;
            this.ViewModel.SetPicture();
        }
        private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            e.Cancel = !this.ViewModel.IsPictureButtonEnabled(); // Anzeigen nur wenn für die aktuelle Sendung erwünscht => FALSE
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Branches are checked in a fixed order and only the first match opens a form.
        /// DeliveryDetailsRequired overrides everything, then a package-type requirement, then COD
        /// with ValueOfGoodsCOD &gt; 0, then signatures. With DigitalSignatureEnabled the order is
        /// digital, physical, cleartext; without it, cleartext comes first. If no requirement
        /// applies, AutoOfflineCompleteShipmentDelivery completes the stop directly; otherwise
        /// FormShipmentDeliveryCompletion opens.
        /// </summary>
        private void ShowNextForm() {

            if (ConfigurationBase.DeliveryDetailsRequired)
            {
                this.ShowForm(new FormShipmentDeliveryConfirmDetails(this.ViewModel));
                return;
            }

            if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.PackageType))
            {
                // Client ID 30 gets FormShipmentPODReqPackageTypeScan; every other client gets the
                // ...New variant.
                if (Core.Base.ConfigurationBase.ClientID != 30)
                    this.ShowForm(new FormShipmentPODReqPackageTypeScanNew(this.ViewModel));
                else
                    this.ShowForm(new FormShipmentPODReqPackageTypeScan(this.ViewModel));
            }
            else if (this.ViewModel.StopCurrent.ValueOfGoodsCOD>0)
            {
                this.ShowForm(new FormShipmentPODReqCODCollect(this.ViewModel));
            }
            else if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.DigitalSignatureEnabled))
            {
                if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.DigitalSignature))
                    this.ShowForm(new FormShipmentPODReqSignatureDigital(this.ViewModel));
                else if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.PhysicalSignature))
                    this.ShowForm(new FormShipmentPODReqSignaturePhysical(this.ViewModel));
                else if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.ReceiverCleartext))
                    this.ShowForm(new FormShipmentPODReqReceiverCleartext(this.ViewModel));
                else
                    if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.AutoOfflineCompleteShipmentDelivery))
                        CompleteStop();
                    else
                    this.ShowForm(new FormShipmentDeliveryCompletion(this.ViewModel));
            }
            else
            {
                if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.ReceiverCleartext))
                    this.ShowForm(new FormShipmentPODReqReceiverCleartext(this.ViewModel));
                else if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.DigitalSignature))
                    this.ShowForm(new FormShipmentPODReqSignatureDigital(this.ViewModel));
                else if (this.ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.PhysicalSignature))
                    this.ShowForm(new FormShipmentPODReqSignaturePhysical(this.ViewModel));
                else
                    if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.AutoOfflineCompleteShipmentDelivery))
                        CompleteStop();
                    else
                    this.ShowForm(new FormShipmentDeliveryCompletion(this.ViewModel));
            }
        }
        /// <summary>
        /// Handlers are attached on each activation and removed in OnDeactivate. Without that
        /// removal, every reactivation would add a duplicate subscription and SetPicture would run
        /// once per copy.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (this.TakePictureButton != null)
            {
                this.TakePictureButton.PictureTakenCompleted += this.TakePictureButton_PictureTakenCompleted;
                this.TakePictureButton.PictureTakeStarted += this.TakePictureButton_PictureTakeStarted;
            }
        }
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (this.TakePictureButton != null)
            {
                this.TakePictureButton.PictureTakenCompleted -= this.TakePictureButton_PictureTakenCompleted;
                this.TakePictureButton.PictureTakeStarted -= this.TakePictureButton_PictureTakeStarted;

            }
        }
        /// <summary>
        /// The null checks make this return false while no view model or stop is set. A true result
        /// with DialogResult OK tells the caller that the stop is done.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Falls eine der Nachweise in den Formen "FormShipmentDelivery... verarbeitet wurde, wird das aktuelle Formular geschlossen um an den Aufrufer zu signalisieren, dass der Stop erledigt ist.
            if (this.ViewModel != null && this.ViewModel.StopCurrent != null && this.ViewModel.StopCurrent.IsCompleted)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return true;
            }
            return false;

        }
        /// <summary>
        /// Only the designer components are disposed here. The view model outlives this form
        /// because DisposeViewModelOnFormDispose is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden. 
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentDeliveryConfirm));
            this.btnIncrease = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnDecrease = new Core.Controls.ButtonExtended();
            this.lblShipmentInfoInvolvedPartys = new Core.Controls.LabelExtended();
            this.lblColloDVD = new Core.Controls.LabelExtended();
            this.lblShipmentInfo = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnComment = new Core.Controls.ButtonExtended();
            this.btnDamaged = new Core.Controls.ButtonExtended();
            this.lblColloDVDValue = new Core.Controls.LabelExtended();
            this.lblShipmentDamaged = new Core.Controls.LabelExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            this.txtColloDelivered = new Core.Controls.TextBoxExtended();
            this.textBoxExtended1 = new Core.Controls.TextBoxExtended();
            this.SuspendLayout();
            // 
            // btnIncrease
            // 
            this.btnIncrease.Attention = false;
            this.btnIncrease.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.AttentionImage")));
            this.btnIncrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.BackgroundImage")));
            this.btnIncrease.Caption = "";
            this.btnIncrease.CaptionMargin = 0;
            this.btnIncrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.DisabledImage")));
            this.btnIncrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnIncrease.LabelWidth = 0;
            this.btnIncrease.Location = new System.Drawing.Point(111, 158);
            this.btnIncrease.Name = "btnIncrease";
            this.btnIncrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.PressedImage")));
            this.btnIncrease.Size = new System.Drawing.Size(40, 40);
            this.btnIncrease.StretchImage = true;
            this.btnIncrease.StyleName = "ButtonDefault";
            this.btnIncrease.TabIndex = 3;
            this.btnIncrease.Click += new System.EventHandler(this.btnIncrease_Click);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "A";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(197, 207);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "bb";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 207);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 8;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnDecrease
            // 
            this.btnDecrease.Attention = false;
            this.btnDecrease.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.AttentionImage")));
            this.btnDecrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.BackgroundImage")));
            this.btnDecrease.Caption = "";
            this.btnDecrease.CaptionMargin = 0;
            this.btnDecrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.DisabledImage")));
            this.btnDecrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDecrease.LabelWidth = 0;
            this.btnDecrease.Location = new System.Drawing.Point(3, 158);
            this.btnDecrease.Name = "btnDecrease";
            this.btnDecrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.PressedImage")));
            this.btnDecrease.Size = new System.Drawing.Size(40, 40);
            this.btnDecrease.StretchImage = true;
            this.btnDecrease.StyleName = "ButtonDefault";
            this.btnDecrease.TabIndex = 4;
            this.btnDecrease.Click += new System.EventHandler(this.btnDecrease_Click);
            // 
            // lblShipmentInfoInvolvedPartys
            // 
            this.lblShipmentInfoInvolvedPartys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipmentInfoInvolvedPartys.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfoInvolvedPartys.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentInfoInvolvedPartys.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfoInvolvedPartys.Location = new System.Drawing.Point(3, 49);
            this.lblShipmentInfoInvolvedPartys.Name = "lblShipmentInfoInvolvedPartys";
            this.lblShipmentInfoInvolvedPartys.Rotate = false;
            this.lblShipmentInfoInvolvedPartys.Size = new System.Drawing.Size(234, 83);
            this.lblShipmentInfoInvolvedPartys.StyleName = "LabelDefault";
            this.lblShipmentInfoInvolvedPartys.TabIndex = 1068;
            this.lblShipmentInfoInvolvedPartys.TabStop = false;
            this.lblShipmentInfoInvolvedPartys.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentInfoInvolvedPartys.WordWrap = false;
            // 
            // lblColloDVD
            // 
            this.lblColloDVD.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloDVD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloDVD.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloDVD.Location = new System.Drawing.Point(22, 138);
            this.lblColloDVD.Name = "lblColloDVD";
            this.lblColloDVD.Rotate = false;
            this.lblColloDVD.Size = new System.Drawing.Size(100, 19);
            this.lblColloDVD.StyleName = "LabelDefault";
            this.lblColloDVD.TabIndex = 1067;
            this.lblColloDVD.TabStop = false;
            this.lblColloDVD.Text = "Colli zugest";
            this.lblColloDVD.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloDVD.WordWrap = false;
            // 
            // lblShipmentInfo
            // 
            this.lblShipmentInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipmentInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfo.Location = new System.Drawing.Point(3, 2);
            this.lblShipmentInfo.Name = "lblShipmentInfo";
            this.lblShipmentInfo.Rotate = false;
            this.lblShipmentInfo.Size = new System.Drawing.Size(234, 41);
            this.lblShipmentInfo.StyleName = "LabelDefault";
            this.lblShipmentInfo.TabIndex = 1066;
            this.lblShipmentInfo.TabStop = false;
            this.lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentInfo.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1074;
            this.StatusBar.TabStop = false;
            // 
            // btnComment
            // 
            this.btnComment.Attention = false;
            this.btnComment.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnComment.AttentionImage")));
            this.btnComment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnComment.BackgroundImage")));
            this.btnComment.Caption = "Text";
            this.btnComment.CaptionMargin = 5;
            this.btnComment.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnComment.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnComment.DisabledImage")));
            this.btnComment.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnComment.LabelWidth = 0;
            this.btnComment.Location = new System.Drawing.Point(54, 207);
            this.btnComment.Name = "btnComment";
            this.btnComment.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnComment.PressedImage")));
            this.btnComment.Size = new System.Drawing.Size(40, 55);
            this.btnComment.StretchImage = true;
            this.btnComment.StyleName = "ButtonDefault";
            this.btnComment.TabIndex = 7;
            this.btnComment.Click += new System.EventHandler(this.btnComment_Click);
            // 
            // btnDamaged
            // 
            this.btnDamaged.Attention = false;
            this.btnDamaged.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.AttentionImage")));
            this.btnDamaged.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.BackgroundImage")));
            this.btnDamaged.Caption = "Caption";
            this.btnDamaged.CaptionMargin = 5;
            this.btnDamaged.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDamaged.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.DisabledImage")));
            this.btnDamaged.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnDamaged.LabelWidth = 0;
            this.btnDamaged.Location = new System.Drawing.Point(150, 207);
            this.btnDamaged.Name = "btnDamaged";
            this.btnDamaged.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.PressedImage")));
            this.btnDamaged.Size = new System.Drawing.Size(40, 55);
            this.btnDamaged.StretchImage = true;
            this.btnDamaged.StyleName = "ButtonDefault";
            this.btnDamaged.TabIndex = 5;
            this.btnDamaged.Click += new System.EventHandler(this.btnDamaged_Click);
            // 
            // lblColloDVDValue
            // 
            this.lblColloDVDValue.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular);
            this.lblColloDVDValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloDVDValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloDVDValue.Location = new System.Drawing.Point(75, 159);
            this.lblColloDVDValue.Name = "lblColloDVDValue";
            this.lblColloDVDValue.Rotate = false;
            this.lblColloDVDValue.Size = new System.Drawing.Size(35, 40);
            this.lblColloDVDValue.StyleName = "LabelCenterExtraLarge";
            this.lblColloDVDValue.TabIndex = 1081;
            this.lblColloDVDValue.TabStop = false;
            this.lblColloDVDValue.Text = "/53";
            this.lblColloDVDValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloDVDValue.WordWrap = false;
            // 
            // lblShipmentDamaged
            // 
            this.lblShipmentDamaged.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipmentDamaged.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentDamaged.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentDamaged.Location = new System.Drawing.Point(153, 158);
            this.lblShipmentDamaged.Name = "lblShipmentDamaged";
            this.lblShipmentDamaged.Rotate = false;
            this.lblShipmentDamaged.Size = new System.Drawing.Size(84, 40);
            this.lblShipmentDamaged.StyleName = "LabelDefault";
            this.lblShipmentDamaged.TabIndex = 1083;
            this.lblShipmentDamaged.TabStop = false;
            this.lblShipmentDamaged.Text = "Sendung beschädigt!";
            this.lblShipmentDamaged.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentDamaged.WordWrap = true;
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Font = new System.Drawing.Font("Tahoma", 7F);
            this.TakePictureButton.Location = new System.Drawing.Point(104, 207);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
            this.TakePictureButton.TabIndex = 6;
            // 
            // txtColloDelivered
            // 
            this.txtColloDelivered.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloDelivered.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular);
            this.txtColloDelivered.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloDelivered.IsNumeric = false;
            this.txtColloDelivered.Location = new System.Drawing.Point(43, 163);
            this.txtColloDelivered.Name = "txtColloDelivered";
            this.txtColloDelivered.Size = new System.Drawing.Size(33, 34);
            this.txtColloDelivered.StyleName = "TextBoxExtraLarge";
            this.txtColloDelivered.TabIndex = 2;
            // 
            // textBoxExtended1
            // 
            this.textBoxExtended1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.textBoxExtended1.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular);
            this.textBoxExtended1.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.textBoxExtended1.IsNumeric = false;
            this.textBoxExtended1.Location = new System.Drawing.Point(44, 137);
            this.textBoxExtended1.Name = "textBoxExtended1";
            this.textBoxExtended1.Size = new System.Drawing.Size(32, 21);
            this.textBoxExtended1.StyleName = "TextBoxDefault";
            this.textBoxExtended1.TabIndex = 1085;
            // 
            // FormShipmentDeliveryConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtColloDelivered);
            this.Controls.Add(this.lblColloDVD);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.lblShipmentDamaged);
            this.Controls.Add(this.lblColloDVDValue);
            this.Controls.Add(this.btnDamaged);
            this.Controls.Add(this.btnComment);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnIncrease);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDecrease);
            this.Controls.Add(this.lblShipmentInfoInvolvedPartys);
            this.Controls.Add(this.lblShipmentInfo);
            this.Name = "FormShipmentDeliveryConfirm";
            this.Text = "Shipment Confirm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
