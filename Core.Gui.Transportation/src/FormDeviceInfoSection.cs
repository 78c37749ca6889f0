/*
 * Lets the user edit the current logbook section of a transport: start and end info, mileage,
 * shipment numbers and the log type of each end are bound to a VMDeviceInfoSection built from the
 * transport. The constructor must create the controls, then the view model, then the bindings,
 * because every binding uses the view model as its source. The start, end, type, drivers-log and
 * navigation buttons either call the view model directly or open modal dialogs that receive the
 * same view model. The start button and Enter in either mileage field call
 * RaiseInitialPropertyChanges so the bound controls show the updated state.
 */
namespace Core.Gui.Transportation
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Core.Base;
    using Core.Gui.Base;
    using Core.Controls;
    using Core.Resource;
    using Core.ViewModel.DataService;
    using Core.ViewModel;
    using Core.ViewModel.Transportation;

    #endregion


    public partial class FormDeviceInfoSection : FormBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Any exception from building the controls, the view model or the bindings is logged and
        /// shown in a message box, and the form is still constructed; the finally block clears
        /// IsProcessing whether or not an exception occurred.
        /// </summary>
        public FormDeviceInfoSection(Transport transport, bool validateShipmentNumberOnline)
        {
            try
            {
                this.InitializeComponent();

                // The object initializer sets ValidateShipmentNumberOnline right after
                // construction, before SetDataBindings reads any view model property.
                this.ViewModel = new VMDeviceInfoSection(transport)
                                    {
                                        ValidateShipmentNumberOnline = validateShipmentNumberOnline
                                    };

                // Must follow the assignment of ViewModel, since each binding added there names
                // this.ViewModel as its data source.
                this.SetDataBindings();

                // Replaces the title set in the designer with the localized caption.
                this.Text = Caption.FRM_VehicleLog;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        #endregion

        #region Public Properties

        public VMDeviceInfoSection ViewModel { get; private set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Replaces the designer's fixed captions with localized strings and appends ":" to the
        /// field labels; both shipment number labels use the same short field name, and the two
        /// "km:" mileage labels keep their designer text.
        /// </summary>
        public override void ApplyResources()
        {
            this.btnBack.Caption = Caption.BTN_Back;
            this.btnDriversLog.Caption = Caption.BTN_DriversLog;
            this.btnStart.Caption = Caption.BTN_Start;
            this.btnEnd.Caption = Caption.BTN_End;
            this.btnNavi.Caption = Caption.BTN_Navi;

            this.lblTo.Text = Common.Field_ToPlace + ":";
            this.lblShipmentNumberEnd.Text = Warehouse.Field_ArticleNumberShort + ":";
            this.lblShipmentNumberStart.Text = Warehouse.Field_ArticleNumberShort + ":";
            this.lblFrom.Text = Common.Field_FromPlace + ":";
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion     

        #region Methods

        /// <summary>
        /// Format handler for the BackgroundImage bindings of the type buttons: the bound SD value
        /// is read as a string (null if it is not one) and replaced by a bitmap, e.g. "Private"
        /// becomes the resource "ButtonLogbookType100".
        /// </summary>
        private void BindingTypeFormat(object sender, ConvertEventArgs e)
        {
            var logBookType = e.Value as string;

            e.Value = this.SetImageForLogBookType(logBookType, false);
        }

        /// <summary>
        /// Pressed-image counterpart of BindingTypeFormat, e.g. "Business" becomes the resource
        /// "ButtonLogbookPressedType200".
        /// </summary>
        private void BindingTypeFormatPressed(object sender, ConvertEventArgs e)
        {
            var logBookType = e.Value as string;

            e.Value = this.SetImageForLogBookType(logBookType, true);
        }

        /// <summary>
        /// If Stop throws, Close is skipped and the form stays open; IsProcessing is cleared and
        /// the exception goes to the view model's CheckException.
        /// </summary>
        private void BtnEndClick(object sender, EventArgs e)
        {
            try
            {
                this.ViewModel.Stop();

                this.Close();
            }
            catch(Exception ex)
            {
                this.IsProcessing = false;
                this.ViewModel.CheckException(ex);
            }
        }

        /// <summary>
        ///     Aufrufen des neuen dialoges zur wahl der Fahrtenbucheinträge
        /// </summary>
        private void BtnFromTypeClick(object sender, EventArgs e)
        {
            // Opens the type dialog for the start node; because the dialog gets this form's view
            // model, a choice made there changes the bound data directly.
            var deviceInfoSectionChangeType = new FormDeviceInfoSectionChangeType(
                this.ViewModel, 
                TransportLogbookNodeType.Start);

            this.ShowFormModal(deviceInfoSectionChangeType);

            // Checked only after the modal dialog returns, because the chosen type can change
            // whether the shipment number field is shown.
            if (this.ViewModel.ShipmentNumberStartVisible)
            {
                // Focus to the start shipment number for fast writing with barcode reade
                this.txtShipmentNumberStart.Focus();
            }
        }

        /// <summary>
        /// When the navigation toggle is on, the navigation dialog runs modally before Start;
        /// afterwards RaiseInitialPropertyChanges is called so the bound buttons, fields and labels
        /// pick up the state left by Start.
        /// </summary>
        private void BtnStartClick(object sender, EventArgs e)
        {
            if (this.ViewModel.NavigateToAddressChecked)
            {
                this.ShowFormModal(new FormDeviceInfoSectionNavigation(this.ViewModel));
            }

            this.ViewModel.Start();

            this.ViewModel.RaiseInitialPropertyChanges();
        }

        /// <summary>
        ///     Aufrufen des neuen dialoges zur wahl der Fahrtenbucheinträge
        /// </summary>
        private void BtnToTypeClick(object sender, EventArgs e)
        {
            // Same as BtnFromTypeClick, but for the end node and the end shipment number field.
            var deviceInfoSectionChangeType = new FormDeviceInfoSectionChangeType(
                this.ViewModel,
                TransportLogbookNodeType.End);

            this.ShowFormModal(deviceInfoSectionChangeType);

            if (this.ViewModel.ShipmentNumberEndVisible)
            {
                this.txtShipmentNumberEnd.Focus();
            }
        }

        /// <summary>
        /// Closes without calling Start or Stop on the view model.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The drivers log dialog works on this form's view model.
        /// </summary>
        private void btnDriversLog_Click(object sender, EventArgs e)
        {
            this.ShowFormModal(new FormDeviceInfoSectionDriversLog(this.ViewModel));
        }

        private void btnNavi_Click(object sender, EventArgs e)
        {
            // Only flips the flag; the Attention binding on btnNavi shows the new state, and
            // BtnStartClick reads it to decide whether to show the navigation dialog.
            this.ViewModel.NavigateToAddressChecked = !this.ViewModel.NavigateToAddressChecked;
        }

        /// <summary>
        /// Bilder für die jeweiligen Typen zuordnen
        /// </summary>
        /// <param name="logBookType">Type in char</param>
        /// <returns>Bild der entsprechenden Resource</returns>
        private Bitmap SetImageForLogBookType(string logBookType, bool pressed)
        {
            // Builds the resource name "ButtonLogbook" + optional "Pressed" + "Type" + a code.
            // Null gives code 0; "Other" and "Unknown" both map to 0, "Private" to 100, "Business"
            // to 200, "ToWork" to 300 and "ToHome" to 400. Any other string is used unchanged as
            // the code, so "300" also yields "ButtonLogbookType300".
            var res = SystemMessage.ResourceManager;
            if (logBookType == null)
            {
                return (Bitmap)res.GetObject("ButtonLogbook" + (pressed ? "Pressed" : "") + "Type0");
            }

            switch (logBookType)
            {
                case "Other":
                    logBookType = "0"; break;
                case "Unknown":
                    logBookType = "0"; break;
                case "Private":
                    logBookType = "100"; break;
                case "Business":
                    logBookType = "200"; break;
                case "ToWork":
                    logBookType = "300"; break;
                case "ToHome":
                    logBookType = "400"; break;
            }

            // ResourceManager.GetObject returns null for a name it does not know, so an unmapped
            // code gives the button no image.
            return (Bitmap)res.GetObject("ButtonLogbook" + (pressed ? "Pressed" : "") + "Type" + logBookType);
        }

        private void SetDataBindings()
        {
            // Ties the form's busy state to the view model's IsProcessing.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));

            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));

            // These paths go through Transport.DeviceInfoSectionCurrent, so they follow whichever
            // section is current on the view model's transport.
            this.lblStartInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "Transport.DeviceInfoSectionCurrent.StartInfo", true, DataSourceUpdateMode.OnValidation, string.Empty));
            this.lblEndInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "Transport.DeviceInfoSectionCurrent.EndInfo", true, DataSourceUpdateMode.OnValidation, string.Empty));

            // Start and end mileage bind to the M property of the start and end device info and
            // share the view model's MileageValidator.
            this.txtMileageStart.DataBindings.Add(new XBinding("Text", this.ViewModel, "Transport.DeviceInfoSectionCurrent.DeviceInfoStart.M", true, DataSourceUpdateMode.OnValidation, string.Empty));
            this.txtMileageStart.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "MileageValidator"));
            // Each text box and its label bind to the same visibility property, so they are shown
            // or hidden together.
            this.txtMileageStart.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MileageStartVisible", true, DataSourceUpdateMode.OnValidation, false));
            this.lblMileageStart.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MileageStartVisible", true, DataSourceUpdateMode.OnValidation, false));

            this.txtMileageEnd.DataBindings.Add(new XBinding("Text", this.ViewModel, "Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.M", true, DataSourceUpdateMode.OnValidation, string.Empty));
            this.txtMileageEnd.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "MileageValidator"));
            this.txtMileageEnd.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MileageEndVisible", true, DataSourceUpdateMode.OnValidation, false));
            this.lblMileageEnd.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MileageEndVisible", true, DataSourceUpdateMode.OnValidation, false));

            // Both start and end buttons sit at the same position in the designer; their
            // visibility properties decide which one is seen.
            this.btnStart.DataBindings.Add(new XBinding("Visible", this.ViewModel, "StartButtonVisible", true, DataSourceUpdateMode.OnValidation, false));
            this.btnStart.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "StartButtonEnabled", true, DataSourceUpdateMode.OnValidation, false));
            this.btnEnd.DataBindings.Add(new XBinding("Visible", this.ViewModel, "EndButtonVisible", true, DataSourceUpdateMode.OnValidation, false));

            this.btnFromType.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "LogBookTypeStartButtonEnabled", true, DataSourceUpdateMode.OnValidation, false));
            // Each type button gets two bindings to the same SD path, one for the normal and one
            // for the pressed image, and both update on property change so the image switches as
            // soon as the type changes.
            var startTypeImage = new XBinding("BackgroundImage", this.ViewModel, "Transport.DeviceInfoSectionCurrent.DeviceInfoStart.SD", true, DataSourceUpdateMode.OnPropertyChanged);
            startTypeImage.Format += this.BindingTypeFormat;
            this.btnFromType.DataBindings.Add(startTypeImage);
            var startTypeImagePressed = new XBinding("PressedImage", this.ViewModel, "Transport.DeviceInfoSectionCurrent.DeviceInfoStart.SD", true, DataSourceUpdateMode.OnPropertyChanged);
            startTypeImagePressed.Format += this.BindingTypeFormatPressed;
            this.btnFromType.DataBindings.Add(startTypeImagePressed);

            this.btnToType.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "LogBookTypeEndButtonEnabled", true, DataSourceUpdateMode.OnValidation, false));
            var endTypeImage = new XBinding("BackgroundImage", this.ViewModel, "Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.SD", true, DataSourceUpdateMode.OnPropertyChanged);
            endTypeImage.Format += this.BindingTypeFormat;
            this.btnToType.DataBindings.Add(endTypeImage);
            var endTypeImagePressed = new XBinding("PressedImage", this.ViewModel, "Transport.DeviceInfoSectionCurrent.DeviceInfoEnd.SD", true, DataSourceUpdateMode.OnPropertyChanged);
            endTypeImagePressed.Format += this.BindingTypeFormatPressed;
            this.btnToType.DataBindings.Add(endTypeImagePressed);


            // Shipment numbers bind to view model properties rather than to the transport path,
            // unlike mileage.
            this.txtShipmentNumberStart.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentNumberStart", true, DataSourceUpdateMode.OnValidation, string.Empty));
            this.txtShipmentNumberStart.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShipmentNumberStartVisible", true, DataSourceUpdateMode.OnValidation, false));
            this.lblShipmentNumberStart.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShipmentNumberStartVisible", true, DataSourceUpdateMode.OnValidation, false));

            this.txtShipmentNumberEnd.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentNumberEnd", true, DataSourceUpdateMode.OnValidation, string.Empty));
            this.txtShipmentNumberEnd.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShipmentNumberEndVisible", true, DataSourceUpdateMode.OnValidation, false));
            this.lblShipmentNumberEnd.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShipmentNumberEndVisible", true, DataSourceUpdateMode.OnValidation, false));
            
            // The navigation button's Attention state mirrors NavigateToAddressChecked, which
            // btnNavi_Click toggles.
            this.btnNavi.DataBindings.Add(new XBinding("Attention", this.ViewModel, "NavigateToAddressChecked", true, DataSourceUpdateMode.OnPropertyChanged, false));
        }

        /// <summary>
        /// Enter arrives as '\r' because AcceptsReturn is set in the designer; it triggers
        /// RaiseInitialPropertyChanges so the dependent controls refresh, and every other key is
        /// left to the text box.
        /// </summary>
        private void TxtMileageEndKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ViewModel.RaiseInitialPropertyChanges();
            }
        }

        /// <summary>
        /// Same Enter handling as the end mileage field.
        /// </summary>
        private void TxtMileageStartKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ViewModel.RaiseInitialPropertyChanges();
            }
        }

        #endregion
        
    }
}
