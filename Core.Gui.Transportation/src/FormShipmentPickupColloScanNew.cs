/*
 * Drives the colli-scanning screen for one pickup stop: controls are bound to a caller-owned
 * VMShipmentPickupProcess, and scans, grid clicks and buttons call into that view model and then
 * redraw the grid and move focus. The constructor must run InitializeComponent, then assign the
 * view model, then add the bindings, then build the table style, because each step uses what the
 * one before it set. View-model and picture events are attached in OnActivated and removed in
 * OnDeactivate, so they only reach the active form. The finish button sends each shipment of the
 * stop through a confirm dialog, and a cancel rolls back the status that dialog added. The
 * _LinkMultimediaFileToColloDMGStatus flag passes state from a damage-photo request to the shared
 * picture-completion handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.ClientData.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    /// <summary>
    /// A modal screen derived from FormBase. Opening and closing of child dialogs go through
    /// ShowFormModal, ShowForm and CloseOnChildWindowClose, and CheckAutoCloseOnChildWindowClose
    /// decides whether this form closes after a child closes.
    /// </summary>
    public class FormShipmentPickupColloScanNew : FormBase
    {
        /// <summary>
        /// Set once in the constructor. All bindings, handlers and confirm dialogs read and write
        /// through this instance.
        /// </summary>
        public VMShipmentPickupProcess ViewModel { get; private set; }
        /// <summary>
        /// True from the start of a damage-photo request until its completion handler runs. While
        /// it is true, the completion handler stores the file name but skips SetPicture.
        /// </summary>
        private bool _LinkMultimediaFileToColloDMGStatus;

        /// <summary>
        /// Expects a non-null viewmodel. If viewmodel is null, or ColloCurrent is set while
        /// StopCurrent is null, the exception is caught at the first dereference, and the remaining
        /// setup steps are skipped.
        /// </summary>
        public FormShipmentPickupColloScanNew(VMShipmentPickupProcess viewmodel)
        {
            try
            {
                // Set during construction and cleared in finally even on failure. Construction
                // errors are logged, not rethrown.
                IsProcessing = true;
                // The view model belongs to the caller and outlives this form.
                DisposeViewModelOnFormDispose = false;
                // The controls must exist before any binding or caption is applied to them.
                InitializeComponent();
                // Assigned before SetDataBindings, which passes ViewModel as the source of every
                // binding.
                ViewModel = viewmodel;
                if ( viewmodel.ColloCurrent != null )
                {
                    // Re-resolves the passed collo to the instance held in StopCurrent.ColloList.
                    // It matches on DisplayNumber or on any of a collo's codes, so the grid's
                    // SelectedItem binding points at an element of its own data source. The result
                    // is null when nothing matches, and then Selection is skipped.
                    ViewModel.ColloCurrent = viewmodel.StopCurrent.ColloList.FirstOrDefault( c => c.DisplayNumber == viewmodel.ColloCurrent.DisplayNumber || (c.ColloCodeList != null && c.ColloCodeList.Exists( code => code.Code == viewmodel.ColloCurrent.DisplayNumber )) );
                }
                Text = Caption.FRM_ShipmentPickupColloScan;
                SetDataBindings();
                // Reads gridColli.DataSource. If the binding left it null, GetType throws and the
                // steps below are skipped and only logged.
                ApplyTableLayoutDataFound();
                // The picture button files photos under the "Collo" type and writes them to the
                // temp directory.
                TakePictureButton.Type = "Collo";
                TakePictureButton.toTempDirectory = true;
                // Clears any status text left over from the view model's previous use.
                ViewModel.StatusText = "";
                if ( ViewModel.ColloCurrent != null )
                    Selection();
            }
            catch ( Exception ex )
            {
                // The form still opens after this, with whatever was set up before the failure.
                LogManagerBase.WriteToLog( ex );
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void SetDataBindings()
        {
            // Keeps the form's processing state in step with the view model's.
            DataBindings.Add( new XBinding( "IsProcessing", ViewModel, "IsProcessing" ) );
            // The form's IsActivated follows IsScannerEnabled. ViewModel_ScanFinished checks
            // IsActivated, so scans are ignored while the scanner is disabled.
            DataBindings.Add( new XBinding( "IsActivated", ViewModel, "IsScannerEnabled" ) );
            StatusBar.DataBindings.Add( new XBinding( "Text", ViewModel, "StatusText" ) );
            lblShipmentInfo.DataBindings.Add( new XBinding( "Text", ViewModel, "CCLabelText" ) );
            // Text typed into txtValue lands in ColloNumber, which ViewModel_ScanFinished requires
            // to be non-empty.
            txtValue.DataBindings.Add( new XBinding( "Text", ViewModel, "ColloNumber" ) );
            gridColli.DataBindings.Add( new XBinding( "DataSource", ViewModel, "StopCurrent.ColloList" ) );
            // SelectedItem holds a reference to ColloCurrent. For that reason the constructor
            // swaps the passed collo for the matching list element.
            gridColli.DataBindings.Add( new XBinding( "SelectedItem", ViewModel, "ColloCurrent" ) );
            // Done and total counters update as soon as the view model raises the property change.
            lblAllValue.DataBindings.Add( new XBinding( "Text", ViewModel, "StopCurrent.TotalColliObjectsOrNumberColliTo", true, DataSourceUpdateMode.OnPropertyChanged ) );
            lblDoneValue.DataBindings.Add( new XBinding( "Text", ViewModel, "StopCurrent.TotalColliObjectsDeliveredPicked", true, DataSourceUpdateMode.OnPropertyChanged ) );
            // The damage and photo buttons are usable only while IsColloSelected is true.
            btnColloDamaged.DataBindings.Add( new XBinding( "Enabled", ViewModel, "IsColloSelected" ) );
            TakePictureButton.DataBindings.Add( new XBinding( "Enabled", ViewModel, "IsColloSelected" ) );
        }

        /// <summary>
        /// Replaces placeholder captions set in InitializeComponent, such as "1", "Erledigt" and
        /// "Gesamt", with resource texts.
        /// </summary>
        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnDeleteCollo.Caption = Caption.BTN_Delete;
            btnColloDamaged.Caption = Caption.BTN_SM_Damaged;
            btnScanFinish.Caption = Caption.BTN_Next;
            TakePictureButton.Caption = Caption.BTN_Photo;
            lblAll.Text = Common.Field_All;
            lblDone.Text = Common.Field_Edited;
        }

        private void ApplyTableLayoutDataFound()
        {
            // Sizes are divided by Multiplicator for the screen density. With Multiplicator 2, the
            // columns become 25 and 144 wide and the symbol 32 by 16.
            gridColli.PreferredRowHeight = gridColli.PreferredRowHeight / DataStoreManager.Multiplicator;
            // Starts from an empty style, so only the two columns added below are shown.
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // The table style applies only when MappingName equals the data source's type name. It
            // must therefore be set after the bindings have assigned DataSource.
            tableStyle.MappingName = gridColli.DataSource.GetType().Name;

            //Symbol spalte
            ColloSymbolDataGridColumn symbolColumn = new ColloSymbolDataGridColumn();
            // The symbol column reads the ColloRef member of each row object.
            symbolColumn.MappingName = "ColloRef";
            symbolColumn.HeaderText = Common.Field_Status;
            symbolColumn.Width = 50 / DataStoreManager.Multiplicator;
            symbolColumn.SymbolWidth = 64 / DataStoreManager.Multiplicator;
            symbolColumn.SymbolHeight = 32 / DataStoreManager.Multiplicator;
            // Rows whose ColloRef is null show "-" instead of a symbol.
            symbolColumn.NullText = "-";
            tableStyle.GridColumnStyles.Add( symbolColumn );

            //Ref spalte
            DataGridTextBoxColumn refColumn = new DataGridTextBoxColumn();
            // The reference column shows ShortNumber when this client config is set, otherwise
            // DisplayNumber.
            if (Configuration.IsClientConfigSet( ClientConfigNames.ColloScanShortNumberForDGV ))
                refColumn.MappingName = "ShortNumber";
            else
                refColumn.MappingName = "DisplayNumber";
            refColumn.HeaderText = Common.Field_SM_ColloInfo;
            // With Multiplicator 1 the column stays 288 wide. With 2 it becomes 144.
            refColumn.Width = 288 / DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add( refColumn );

            // Clearing first means only this style is active, and a second call would not leave an
            // older style behind.
            gridColli.TableStyles.Clear();
            gridColli.TableStyles.Add( tableStyle );
        }

        /// <summary>
        /// Clears every row selection and then selects only the current row, so exactly one row
        /// stays highlighted.
        /// </summary>
        private void Selection()
        {
            // Skips both loops on an empty grid, so Select is never called with no rows.
            if ( gridColli.Count > 0 )
            {
                for ( int i = 0 ; i < gridColli.Count ; i++ )
                {
                    gridColli.UnSelect( i );
                }
                // CurrentRowIndex follows the SelectedItem binding to ColloCurrent, so the
                // highlighted row is the current collo.
                gridColli.Select( gridColli.CurrentRowIndex );
            }
        }

        /// <summary>
        /// When the scan is complete, focus moves to the finish button. Otherwise it returns to the
        /// grid to continue scanning.
        /// </summary>
        private void RefreshControls()
        {
            // Redraws rows so that status changes made through the view model, such as pickup or
            // damage, show in the symbol column.
            gridColli.Refresh();
            ViewModel.StatusText = "";
            // False here means every collo of the stop is scanned.
            if (ViewModel.StopCurrent.ColloNotAllScanned == false)
            {
                btnScanFinish.Focus();
            }
            else
            {
                btnScanFinish.Refresh();
                gridColli.Focus();
            }
        }

        private void txtColloNumber_KeyPress( object sender, KeyPressEventArgs e )
        {
            // Only Enter is handled. Other keys fall through to normal text entry.
            if ( e.KeyChar == (char)Keys.Enter )
                ViewModel_ScanFinished( sender, new EventArgs() );
        }

        /// <summary>
        /// Marks the current collo through SetColloPUC on a click. It requires a stop, a current
        /// collo and a current row index below the row count, and it is skipped for one specific
        /// client ID.
        /// </summary>
        private void gridColli_Click( object sender, EventArgs e )
        {
            if ( ViewModel.StopCurrent != null && gridColli.Count > gridColli.CurrentRowIndex && ViewModel.ColloCurrent != null && ConfigurationBase.ClientID != ClientIDs.VELNEZA)
            {
                ViewModel.SetColloPUC();
                RefreshControls();
            }
        }

        /// <summary>
        /// Enter on the grid opens the editor for the current collo. The dialog result is not used.
        /// </summary>
        private void gridColli_KeyPress( object sender, KeyPressEventArgs e )
        {
            if ( e.KeyChar == (char)Keys.Enter )
                ShowFormModal( new FormColloEditorNew( null, ViewModel.ColloCurrent, ViewModel.StopCurrent ) );

        }

        /// <summary>
        /// Opens the editor in add mode: it gets the shipment's collo list and no collo, plus the
        /// current stop.
        /// </summary>
        private void btnAddCollo_Click( object sender, EventArgs e )
        {
            FormColloEditorNew frm = new FormColloEditorNew( ViewModel.ShipmentCurrent.ColloList, null, ViewModel.StopCurrent );
            if ( ShowFormModal( frm ) == DialogResult.OK )
            {
                // Takes over the editor's collo list before scanning any colli that were added in
                // the editor.
                ViewModel.ShipmentCurrent.ColloList = frm.ViewModel.ColloList;

                // AddNewCollo tells whether the editor produced colli to scan. They are passed in
                // TempColloList.
                if ( frm.ViewModel.AddNewCollo )
                    ViewModel.ColloScanNew( frm.ViewModel.TempColloList );
                RefreshControls();
                // Raised so the bindings on StopCurrent re-read the counters and the grid source.
                ViewModel.RaisePropertyChanged( "StopCurrent" );
            }
        }

        /// <summary>
        /// Only closes this form; the view model is left to the caller.
        /// </summary>
        private void btnBack_Click( object sender, EventArgs e )
        {
            Close();
        }

        /// <summary>
        /// Clears the highlight before moving up one row. At index 0 nothing happens.
        /// </summary>
        private void btnScrollUp_Click( object sender, EventArgs e )
        {
            if ( gridColli.CurrentRowIndex > 0 )
            {
                gridColli.UnSelect( gridColli.CurrentRowIndex );
                gridColli.CurrentRowIndex--;
            }
        }

        /// <summary>
        /// With 5 rows the last index is 4, so pressing at index 4 does nothing.
        /// </summary>
        private void btnScrollDown_Click( object sender, EventArgs e )
        {
            if ( gridColli.CurrentRowIndex < gridColli.Count-1 )
            {
                gridColli.UnSelect( gridColli.CurrentRowIndex );
                gridColli.CurrentRowIndex++;
            }
        }

        /// <summary>
        /// The view model sets the damaged status on the current collo. The form then redraws and
        /// moves focus.
        /// </summary>
        private void btnColloDamaged_Click( object sender, EventArgs e )
        {
            ViewModel.ColloSetStatusDMG();
            RefreshControls();
        }

        private void btnScanFinish_Click( object sender, EventArgs e )
        {
            // Warns only when the done count is below TotalColliTo. Pressing OK continues with an
            // incomplete scan, and any other result aborts the finish.
            if ( ViewModel.StopCurrent.TotalColliObjectsDeliveredPicked < ViewModel.StopCurrent.TotalColliTo )
            {
                MessageBoxExtended msgBox = new MessageBoxExtended( Common.Field_PickupScan, SystemMessage.Message_PickupScanIncomplete, MessageBoxButtons.OKCancel );
                if ( ShowFormModal( msgBox ) != DialogResult.OK )
                    return;
            }

            // Aggregate mode uses one confirm dialog for all shipments, passed as the last one,
            // and skips the per-shipment loop.
            if ( ConfigurationBase.AggregatePickupShipments )
            {
                OpenPickupConfirmForAggregateShipments();
                return;
            }

            // Count() is evaluated again on each pass, and i is passed by ref, so
            // OpenPickupConfirm can move the loop back or end it by returning true.
            for ( int i = 0 ; i < ViewModel.StopCurrent.ShipmentList.Count() ; i++ )
            {
                if ( this.OpenPickupConfirm( ref i ) )
                    break;
            }
        }

        /// <summary>
        /// Shows one confirm dialog for the whole stop, flagged as the last one.
        /// </summary>
        private void OpenPickupConfirmForAggregateShipments()
        {
            FormBase confirmDlg;
            // The aggregate path also requires PickupDetailsRequired before showing the details
            // dialog. The per-shipment path checks only the client config flag and
            // ColloScanFinished.
            if ( Configuration.IsClientConfigSet( ClientConfigNames.JalvaviaDetailsRequired ) && ViewModel.StopCurrent.ColloScanFinished() && ConfigurationBase.PickupDetailsRequired )
            {
                confirmDlg = new FormShipmentPickupConfirmDetails( this.ViewModel );
            }
            else
            {
                confirmDlg = new FormShipmentPickupConfirm( this.ViewModel, true );
            }

            // Any result other than Cancel hands over to CloseOnChildWindowClose.
            if ( ShowFormModal( confirmDlg ) == DialogResult.Cancel )
            {
                // Same rollback as in the per-shipment path: drop every status sharing the current
                // StatusID and replace the current status with a blank one.
                var ss = ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent;
                if ( ss != null )
                {
                    ViewModel.StopCurrent.CurrentShipment.ShipmentStatusList.RemoveAll( sss => sss.StatusID == ss.StatusID );
                    ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent = new ShipmentStatus();
                }
            }
            else
            {
                CloseOnChildWindowClose();
            }
        }

        /// <summary>
        /// Confirms the shipment at index i of the stop and returns true when the caller's loop
        /// should stop. On OK this happens only after the last shipment, which also closes the
        /// form. On Cancel it steps i back and reopens the previous shipment, recursing until one
        /// is confirmed or index 0 is cancelled, which ends the run. Because i is passed by ref,
        /// the caller's loop continues from the index this method leaves behind.
        /// </summary>
        private bool OpenPickupConfirm(ref int i)
        {
            // True only for the final index. For example, with 3 shipments, i = 2 gives true. This
            // flag both tells the confirm dialog it is the last one and decides whether OK closes
            // this form.
            var isLastUnconfirmedShipment = ViewModel.StopCurrent.ShipmentList.Count() == i + 1;

            // Both the confirm dialog and the cancel rollback below act on this shipment.
            ViewModel.StopCurrent.CurrentShipment = ViewModel.StopCurrent.ShipmentList.ElementAt( i );
            FormBase confirmDlg;
            // The details dialog gets no last-shipment flag. In that case
            // isLastUnconfirmedShipment only decides whether OK closes the form.
            if ( Configuration.IsClientConfigSet( ClientConfigNames.JalvaviaDetailsRequired ) && ViewModel.StopCurrent.ColloScanFinished() )
            {
                confirmDlg = new FormShipmentPickupConfirmDetails( this.ViewModel );
            }
            else
            {
                confirmDlg = new FormShipmentPickupConfirm( this.ViewModel, isLastUnconfirmedShipment );
            }

            if ( ShowFormModal( confirmDlg ) == DialogResult.Cancel )
            {
                // A cancelled confirmation removes every status with the same StatusID as the
                // current one and resets the current status to a blank one. A later attempt then
                // starts without the status the dialog had added.
                var ss = ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent;
                if ( ss != null )
                {
                    ViewModel.StopCurrent.CurrentShipment.ShipmentStatusList.RemoveAll( sss => sss.StatusID == ss.StatusID );
                    ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent = new ShipmentStatus();
                }

                // Trace with 3 shipments: index 2 is cancelled, so i becomes 1 and shipment 1 is
                // shown again. OK there returns false, i is left at 1, the loop raises it to 2,
                // and shipment 2 is shown again.
                if ( i > 0 )
                {
                    // When the recursive call returns false, the caller's loop then increments i,
                    // so the shipment after the one just reconfirmed is shown again.
                    i--; // nächste relevante sendung nehmen/bzw check next sendung
                    if ( this.OpenPickupConfirm( ref i ) == true )
                        return true;
                }
                else
                    return true;
            }
            else
            {
                // OK on a shipment before the last returns false, so the caller's loop moves to
                // the next index.
                if ( isLastUnconfirmedShipment )
                {
                    CloseOnChildWindowClose();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Raised by the view model when a scan arrives, and also called on Enter in the text box.
        /// It does nothing while the form is inactive or no number was entered. A newly added collo
        /// is opened in the editor right away.
        /// </summary>
        private void ViewModel_ScanFinished( object sender, EventArgs e )
        {
            if ( IsActivated && !string.IsNullOrEmpty( ViewModel.ColloNumber ) )
            {
                // Returns true when the scanned number added a new collo, which is then opened in
                // the editor before the view refreshes.
                bool newScannedAdded = ViewModel.ColloScanNew();
                if ( newScannedAdded )
                    ShowFormModal( new FormColloEditorNew( null, ViewModel.ColloCurrent, ViewModel.StopCurrent ) );

                // Highlights only the row bound to ColloCurrent after the scan.
                Selection();
                RefreshControls();
                // Makes the bindings on StopCurrent re-read the done and total counters.
                ViewModel.RaisePropertyChanged( "StopCurrent" );
            }
        }

        private void ViewModel_ShowListPickerForm( object sender, ModalFormEventArgs e )
        {
            // The sender is passed through to the picker, which shows the shipment selection grid.
            ListPickerForm frm = new ListPickerForm( sender, null, "ShipmentInfoEditing", "DataGridShipmentSelect" );
            // Passes the picker's result back to the view model through the event args.
            e.Result = ShowFormModal( frm );

            // ShipmentCurrent changes whenever an item was picked, whatever the dialog result.
            if ( frm.SelectedItem != null )
                ViewModel.ShipmentCurrent = (Shipment)frm.SelectedItem;
        }

        private void btnDeleteCollo_Click( object sender, EventArgs e )
        {
            if ( ViewModel.ColloCurrent != null && !string.IsNullOrEmpty( ViewModel.ColloCurrent.DisplayNumber ) )
            {
                // Only colli with a negative ID can be deleted here. Others play an error sound
                // and show a status message instead.
                if ( ViewModel.ColloCurrent.ID < 0 )
                    ViewModel.ColloDelete();
                else
                {
                    SoundManager.PlayError();
                    ViewModel.StatusText = SystemMessage.Message_ColloDeleteNotAllowed;
                    return;
                }

                if ( gridColli.Count > 0 && gridColli.Count < gridColli.CurrentRowIndex && gridColli.CurrentRowIndex > 0 )
                    gridColli.CurrentRowIndex--;
            }
            else
            {
                // Shown when no collo is current or the current collo has an empty DisplayNumber.
                ShowFormModal( new MessageBoxExtended( SystemMessage.Message_NoSelection, SystemMessage.Message_SelectCollo, MessageBoxButtons.OK ) );
            }
        }

        /// <summary>
        /// Shows stop information when configured. Otherwise it shows the pickup instruction, but
        /// only if there is one.
        /// </summary>
        private void lblShipmentInfo_Click( object sender, EventArgs e )
        {
            if ( Configuration.IsClientConfigSet( ClientConfigNames.ShowStopInfoOnCollo ) == true )
            {
                this.ShowForm( new FormShipmentColloScanInfo( ViewModel.StopCurrent ) );
            }
            else
            {
                if ( !string.IsNullOrEmpty( ViewModel.ShipmentCurrent.PickupInstruction ) )
                {
                    // The pickup instruction text is the message, under a caption that ends in ":
                    // ".
                    MessageBoxExtended msgBox = new MessageBoxExtended( Common.Field_PickupInstruction + ": ", ViewModel.ShipmentCurrent.PickupInstruction, MessageBoxButtons.OK );
                    this.ShowForm( msgBox );
                }
            }
        }

        /// <summary>
        /// Shared by the form's own photo button and the temporary button used for damage photos.
        /// The file is linked via SetPicture only for an ordinary photo. The flag is then cleared
        /// so the next photo is treated as ordinary again.
        /// </summary>
        private void TakePictureButton_PictureTakenCompleted( object sender, PictureTakenEventArgs e )
        {
            // The file name is stored for both ordinary and damage photos.
            ViewModel.PictureFileName = e.FileName;
            if ( !_LinkMultimediaFileToColloDMGStatus )
                ViewModel.SetPicture();
            _LinkMultimediaFileToColloDMGStatus = false;
        }

        private void TakePictureButton_PictureTakeStarted( object sender, PictureTakenEventArgs e )
        {
            // Lets the view model veto a photo before the camera starts.
            e.Cancel = !this.ViewModel.IsPictureButtonEnabled();
        }

        /// <summary>
        /// Sets the flag before taking the picture so the completion handler stores only the file
        /// name and skips SetPicture. The event is cancelled when TakePicture returns false.
        /// </summary>
        private void ViewModel_TakePictureForDMGStatus( object sender, PictureTakenEventArgs e )
        {
            _LinkMultimediaFileToColloDMGStatus = true;
            // Takes the damage photo with a separate button instance, without using the form's own
            // button.
            TakePictureButton newTakePictureButton = new TakePictureButton();
            newTakePictureButton.toTempDirectory = true;
            // Wires in the shared completion handler, which reads and clears
            // _LinkMultimediaFileToColloDMGStatus.
            newTakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
            // e.Info is passed through to the picture call together with the "Collo" type.
            bool success = newTakePictureButton.TakePicture( "Collo", e.Info );
            if ( !success )
                _LinkMultimediaFileToColloDMGStatus = false;
            // Tells the view model whether the damage photo was taken.
            e.Cancel = !success;
        }

        /// <summary>
        /// The form closes itself after a child window closes only once the stop is completed.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Returns false while the view model or its stop is missing, so the form does not
            // close itself then.
            if ( this.ViewModel != null && this.ViewModel.StopCurrent != null && this.ViewModel.StopCurrent.IsCompleted == true )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handlers are attached only while this form is active and removed in OnDeactivate. Scans
        /// and picture events therefore do not reach this form while a modal child is open, and
        /// repeated activations never stack duplicate handlers.
        /// </summary>
        protected override void OnActivated( EventArgs e )
        {
            // Base activation runs before the handlers are attached.
            base.OnActivated( e );
            if ( ViewModel != null )
            {
                ViewModel.ScanFinished += ViewModel_ScanFinished;
                ViewModel.TakePictureForDMGStatus += ViewModel_TakePictureForDMGStatus;
                ViewModel.ShowListPickerForm += this.ViewModel_ShowListPickerForm;
            }

            if ( TakePictureButton != null )
            {
                TakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
                TakePictureButton.PictureTakeStarted += TakePictureButton_PictureTakeStarted;
            }
        }

        /// <summary>
        /// Removes exactly the handlers added in OnActivated, so each activation leaves a single
        /// subscription per event.
        /// </summary>
        protected override void OnDeactivate( EventArgs e )
        {
            base.OnDeactivate( e );

            if ( ViewModel != null )
            {
                ViewModel.ScanFinished -= ViewModel_ScanFinished;
                ViewModel.TakePictureForDMGStatus -= ViewModel_TakePictureForDMGStatus;
                ViewModel.ShowListPickerForm -= this.ViewModel_ShowListPickerForm;
            }

            if ( TakePictureButton != null )
            {
                TakePictureButton.PictureTakenCompleted -= TakePictureButton_PictureTakenCompleted;
                TakePictureButton.PictureTakeStarted -= TakePictureButton_PictureTakeStarted;
            }
        }

        private IContainer components;
        private StatusBarExtended StatusBar;
        private DataGridExtended gridColli;
        private TextBoxExtended txtValue;
        private LabelExtended lblDoneValue;
        private LabelExtended lblAllValue;
        private ButtonExtended btnScanFinish;
        private ButtonExtended btnColloDamaged;
        private ButtonExtended btnBack;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnScrollUp;
        private LabelExtended lblDone;
        private LabelExtended lblAll;
        private ButtonExtended btnDeleteCollo;
        private LabelExtended lblShipmentInfo;
        private TakePictureButton TakePictureButton;
        private ButtonExtended btnAddCollo;

        /// <summary>
        /// Disposes only the form's components. The view model stays alive because the constructor
        /// set DisposeViewModelOnFormDispose to false.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out a 240 by 294 client area. Texts such as "1", "53", "Erledigt" and "Gesamt" are
        /// placeholders that ApplyResources and the bindings overwrite at run time.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( FormShipmentPickupColloScanNew ) );
            this.StatusBar = new StatusBarExtended();
            this.gridColli = new DataGridExtended();
            this.txtValue = new TextBoxExtended();
            this.lblDoneValue = new LabelExtended();
            this.lblAllValue = new LabelExtended();
            this.btnScanFinish = new ButtonExtended();
            this.btnColloDamaged = new ButtonExtended();
            this.btnBack = new ButtonExtended();
            this.btnScrollDown = new ButtonExtended();
            this.btnScrollUp = new ButtonExtended();
            this.lblDone = new LabelExtended();
            this.lblAll = new LabelExtended();
            this.btnDeleteCollo = new ButtonExtended();
            this.lblShipmentInfo = new LabelExtended();
            this.TakePictureButton = new TakePictureButton();
            this.btnAddCollo = new ButtonExtended();
            ((ISupportInitialize)this.gridColli).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = Color.FromArgb( 95, 89, 85 );
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new Point( 0, 270 );
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size( 240, 22 );
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 2;
            this.StatusBar.TabStop = false;
            // 
            // gridColli
            // 
            this.gridColli.BackColor = Color.White;
            this.gridColli.BackgroundColor = Color.FromArgb( 128, 128, 128 );
            this.gridColli.Font = new Font( "Verdana", 10F, FontStyle.Bold );
            this.gridColli.ForeColor = Color.Black;
            this.gridColli.Location = new Point( 6, 74 );
            this.gridColli.Name = "gridColli";
            this.gridColli.SelectionBackColor = Color.GreenYellow;
            this.gridColli.SelectionForeColor = Color.Black;
            this.gridColli.Size = new Size( 185, 135 );
            this.gridColli.StyleName = "DataGridHeaderInvisible40";
            this.gridColli.TabIndex = 6;
            this.gridColli.KeyPress += new KeyPressEventHandler( this.gridColli_KeyPress );
            this.gridColli.Click += new EventHandler( this.gridColli_Click );
            // 
            // txtValue
            // 
            this.txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtValue.DisabledBackColor = Color.FromArgb( 128, 128, 128 );
            this.txtValue.Font = new Font( "Verdana", 10F, FontStyle.Regular );
            this.txtValue.InvalidValueBackColor = Color.FromArgb( 255, 255, 0 );
            this.txtValue.IsNumeric = false;
            this.txtValue.Location = new Point( 6, 7 );
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size( 183, 21 );
            this.txtValue.StyleName = "TextBoxDefault";
            this.txtValue.TabIndex = 1066;
            this.txtValue.KeyPress += new KeyPressEventHandler( this.txtColloNumber_KeyPress );
            // 
            // lblDoneValue
            // 
            this.lblDoneValue.BackColor = Color.FromArgb( 45, 39, 35 );
            this.lblDoneValue.Font = new Font( "Verdana", 13F, FontStyle.Regular );
            this.lblDoneValue.ForeColor = Color.White;
            this.lblDoneValue.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblDoneValue.Location = new Point( 197, 146 );
            this.lblDoneValue.Name = "lblDoneValue";
            this.lblDoneValue.Rotate = false;
            this.lblDoneValue.Size = new Size( 31, 23 );
            this.lblDoneValue.StyleName = "LabelLarge";
            this.lblDoneValue.TabIndex = 1076;
            this.lblDoneValue.TabStop = false;
            this.lblDoneValue.Text = "1";
            this.lblDoneValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDoneValue.WordWrap = false;
            // 
            // lblAllValue
            // 
            this.lblAllValue.BackColor = Color.FromArgb( 45, 39, 35 );
            this.lblAllValue.Font = new Font( "Verdana", 13F, FontStyle.Regular );
            this.lblAllValue.ForeColor = Color.FromArgb( 220, 220, 220 );
            this.lblAllValue.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblAllValue.Location = new Point( 197, 105 );
            this.lblAllValue.Name = "lblAllValue";
            this.lblAllValue.Rotate = false;
            this.lblAllValue.Size = new Size( 31, 23 );
            this.lblAllValue.StyleName = "LabelLarge";
            this.lblAllValue.TabIndex = 1075;
            this.lblAllValue.TabStop = false;
            this.lblAllValue.Text = "53";
            this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAllValue.WordWrap = false;
            // 
            // btnScanFinish
            // 
            this.btnScanFinish.Attention = false;
            this.btnScanFinish.AttentionImage = (Image)resources.GetObject( "btnScanFinish.AttentionImage" );
            this.btnScanFinish.BackgroundImage = (Image)resources.GetObject( "btnScanFinish.BackgroundImage" );
            this.btnScanFinish.Caption = "1";
            this.btnScanFinish.CaptionMargin = 5;
            this.btnScanFinish.DisabledForeColor = Color.Gray;
            this.btnScanFinish.Font = new Font( "Tahoma", 7F, FontStyle.Regular );
            this.btnScanFinish.LabelWidth = 0;
            this.btnScanFinish.Location = new Point( 197, 215 );
            this.btnScanFinish.Name = "btnScanFinish";
            this.btnScanFinish.PressedImage = (Image)resources.GetObject( "btnScanFinish.PressedImage" );
            this.btnScanFinish.Size = new Size( 40, 55 );
            this.btnScanFinish.StretchImage = true;
            this.btnScanFinish.StyleName = "ButtonDefault";
            this.btnScanFinish.TabIndex = 1071;
            this.btnScanFinish.Click += new EventHandler( this.btnScanFinish_Click );
            // 
            // btnColloDamaged
            // 
            this.btnColloDamaged.Attention = false;
            this.btnColloDamaged.BackgroundImage = (Image)resources.GetObject( "btnColloDamaged.BackgroundImage" );
            this.btnColloDamaged.Caption = "1";
            this.btnColloDamaged.CaptionMargin = 5;
            this.btnColloDamaged.DisabledForeColor = Color.Gray;
            this.btnColloDamaged.DisabledImage = (Image)resources.GetObject( "btnColloDamaged.DisabledImage" );
            this.btnColloDamaged.Font = new Font( "Tahoma", 7F, FontStyle.Regular );
            this.btnColloDamaged.LabelWidth = 0;
            this.btnColloDamaged.Location = new Point( 149, 215 );
            this.btnColloDamaged.Name = "btnColloDamaged";
            this.btnColloDamaged.PressedImage = (Image)resources.GetObject( "btnColloDamaged.PressedImage" );
            this.btnColloDamaged.Size = new Size( 40, 55 );
            this.btnColloDamaged.StretchImage = true;
            this.btnColloDamaged.StyleName = "ButtonDefault";
            this.btnColloDamaged.TabIndex = 1070;
            this.btnColloDamaged.Click += new EventHandler( this.btnColloDamaged_Click );
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = (Image)resources.GetObject( "btnBack.AttentionImage" );
            this.btnBack.BackgroundImage = (Image)resources.GetObject( "btnBack.BackgroundImage" );
            this.btnBack.Caption = "1";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = Color.Gray;
            this.btnBack.Font = new Font( "Tahoma", 7F, FontStyle.Regular );
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point( 6, 215 );
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (Image)resources.GetObject( "btnBack.PressedImage" );
            this.btnBack.Size = new Size( 40, 55 );
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1072;
            this.btnBack.Click += new EventHandler( this.btnBack_Click );
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.BackgroundImage = (Image)resources.GetObject( "btnScrollDown.BackgroundImage" );
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = Color.Gray;
            this.btnScrollDown.Font = new Font( "Verdana", 9F, FontStyle.Regular );
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new Point( 197, 171 );
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = (Image)resources.GetObject( "btnScrollDown.PressedImage" );
            this.btnScrollDown.Size = new Size( 40, 40 );
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 1069;
            this.btnScrollDown.Click += new EventHandler( this.btnScrollDown_Click );
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.BackgroundImage = (Image)resources.GetObject( "btnScrollUp.BackgroundImage" );
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = Color.Gray;
            this.btnScrollUp.Font = new Font( "Verdana", 9F, FontStyle.Regular );
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new Point( 197, 44 );
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = (Image)resources.GetObject( "btnScrollUp.PressedImage" );
            this.btnScrollUp.Size = new Size( 40, 40 );
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 1068;
            this.btnScrollUp.Click += new EventHandler( this.btnScrollUp_Click );
            // 
            // lblDone
            // 
            this.lblDone.Font = new Font( "Verdana", 7F, FontStyle.Regular );
            this.lblDone.ForeColor = Color.FromArgb( 220, 220, 220 );
            this.lblDone.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblDone.Location = new Point( 191, 130 );
            this.lblDone.Name = "lblDone";
            this.lblDone.Rotate = false;
            this.lblDone.Size = new Size( 43, 15 );
            this.lblDone.StyleName = "LabelSmall";
            this.lblDone.TabIndex = 1074;
            this.lblDone.TabStop = false;
            this.lblDone.Text = "Erledigt";
            this.lblDone.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDone.WordWrap = false;
            // 
            // lblAll
            // 
            this.lblAll.Font = new Font( "Verdana", 7F, FontStyle.Regular );
            this.lblAll.ForeColor = Color.FromArgb( 220, 220, 220 );
            this.lblAll.HorizontalContentAlignment = HorizontalAlignment.Center;
            this.lblAll.Location = new Point( 191, 87 );
            this.lblAll.Name = "lblAll";
            this.lblAll.Rotate = false;
            this.lblAll.Size = new Size( 43, 15 );
            this.lblAll.StyleName = "LabelSmall";
            this.lblAll.TabIndex = 1073;
            this.lblAll.TabStop = false;
            this.lblAll.Text = "Gesamt";
            this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAll.WordWrap = false;
            // 
            // btnDeleteCollo
            // 
            this.btnDeleteCollo.Attention = false;
            this.btnDeleteCollo.BackgroundImage = (Image)resources.GetObject( "btnDeleteCollo.BackgroundImage" );
            this.btnDeleteCollo.Caption = "1";
            this.btnDeleteCollo.CaptionMargin = 5;
            this.btnDeleteCollo.DisabledForeColor = Color.Gray;
            this.btnDeleteCollo.DisabledImage = (Image)resources.GetObject( "btnDeleteCollo.DisabledImage" );
            this.btnDeleteCollo.Font = new Font( "Tahoma", 7F, FontStyle.Regular );
            this.btnDeleteCollo.LabelWidth = 0;
            this.btnDeleteCollo.Location = new Point( 54, 215 );
            this.btnDeleteCollo.Name = "btnDeleteCollo";
            this.btnDeleteCollo.PressedImage = (Image)resources.GetObject( "btnDeleteCollo.PressedImage" );
            this.btnDeleteCollo.Size = new Size( 40, 55 );
            this.btnDeleteCollo.StretchImage = true;
            this.btnDeleteCollo.StyleName = "ButtonDefault";
            this.btnDeleteCollo.TabIndex = 1078;
            this.btnDeleteCollo.Click += new EventHandler( this.btnDeleteCollo_Click );
            // 
            // lblShipmentInfo
            // 
            this.lblShipmentInfo.BackColor = Color.FromArgb( 45, 39, 35 );
            this.lblShipmentInfo.Font = new Font( "Verdana", 13F, FontStyle.Regular );
            this.lblShipmentInfo.ForeColor = Color.FromArgb( 220, 220, 220 );
            this.lblShipmentInfo.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblShipmentInfo.Location = new Point( 6, 34 );
            this.lblShipmentInfo.Name = "lblShipmentInfo";
            this.lblShipmentInfo.Rotate = false;
            this.lblShipmentInfo.Size = new Size( 185, 34 );
            this.lblShipmentInfo.StyleName = "LabelDefault";
            this.lblShipmentInfo.TabIndex = 1089;
            this.lblShipmentInfo.TabStop = false;
            this.lblShipmentInfo.Text = "53";
            this.lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentInfo.WordWrap = false;
            this.lblShipmentInfo.Click += new EventHandler( this.lblShipmentInfo_Click );
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "p";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new Point( 101, 215 );
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new Size( 40, 55 );
            this.TakePictureButton.TabIndex = 1090;
            // 
            // btnAddCollo
            // 
            this.btnAddCollo.Attention = false;
            this.btnAddCollo.BackgroundImage = (Image)resources.GetObject( "btnAddCollo.BackgroundImage" );
            this.btnAddCollo.Caption = "";
            this.btnAddCollo.CaptionMargin = 0;
            this.btnAddCollo.DisabledForeColor = Color.Gray;
            this.btnAddCollo.DisabledImage = (Image)resources.GetObject( "btnAddCollo.DisabledImage" );
            this.btnAddCollo.Font = new Font( "Verdana", 9F, FontStyle.Regular );
            this.btnAddCollo.LabelWidth = 0;
            this.btnAddCollo.Location = new Point( 197, 0 );
            this.btnAddCollo.Name = "btnAddCollo";
            this.btnAddCollo.PressedImage = (Image)resources.GetObject( "btnAddCollo.PressedImage" );
            this.btnAddCollo.Size = new Size( 40, 40 );
            this.btnAddCollo.StretchImage = true;
            this.btnAddCollo.StyleName = "ButtonDefault";
            this.btnAddCollo.TabIndex = 1091;
            this.btnAddCollo.Click += new EventHandler( this.btnAddCollo_Click );
            // 
            // FormShipmentPickupColloScanNew
            // 
            this.AutoScaleDimensions = new SizeF( 96F, 96F );
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size( 240, 294 );
            this.ControlBox = false;
            this.Controls.Add( this.btnAddCollo );
            this.Controls.Add( this.TakePictureButton );
            this.Controls.Add( this.lblShipmentInfo );
            this.Controls.Add( this.btnDeleteCollo );
            this.Controls.Add( this.lblDoneValue );
            this.Controls.Add( this.lblAllValue );
            this.Controls.Add( this.btnScanFinish );
            this.Controls.Add( this.btnColloDamaged );
            this.Controls.Add( this.btnBack );
            this.Controls.Add( this.btnScrollDown );
            this.Controls.Add( this.btnScrollUp );
            this.Controls.Add( this.lblDone );
            this.Controls.Add( this.lblAll );
            this.Controls.Add( this.txtValue );
            this.Controls.Add( this.gridColli );
            this.Controls.Add( this.StatusBar );
            this.Name = "FormShipmentPickupColloScanNew";
            this.Text = "ShipmentColloScan";
            ((ISupportInitialize)this.gridColli).EndInit();
            this.ResumeLayout( false );
        }

    }
}
