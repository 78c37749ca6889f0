/*
 * Runs the start menu: it builds the view model, binds button enabled and visible states to it,
 * and on the first Load shows a modal login. Cancelling that login ends the application. A
 * successful login subscribes Activated, so each return to the menu makes the view model
 * re-announce its button states. Each button opens a child form, mostly through ShowFormModal
 * followed by Dispose, and a confirmed tour start leads straight into the stop list. Log-off
 * detaches Activated, logs the user off and runs the login check again.
 */
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Transportation;
using Core.ViewModel;
using QuabeVia.Tour.ViewModel;
using System;
using System.Windows.Forms;

namespace QuabeVia.Tour
{
	public partial class FormStartMenuQuabeVia : FormBase
	{
		public VMStartMenuQuabeVia ViewModel
		{
			get;
			private set;
		}

		public FormStartMenuQuabeVia()
		{
			// Any failure during construction is logged and shown in a message box. The form
			// object is still returned to the caller, possibly only partly initialised.
			try
			{
				this.CloseOnEscapeKey = false;
				base.ControlBox = false;
				this.ViewModel = new VMStartMenuQuabeVia();
				this.InitializeComponent();
				// Must run after InitializeComponent, because the buttons have to exist, and after
				// the ViewModel assignment, because it is the binding source.
				this.SetDataBindings();
				this.Load += new EventHandler(this.StartMenuLoad);
			}
			catch (Exception exception)
			{
				LogManagerBase.WriteToLog(exception);
				MessageBox.Show(exception.ToString());
			}
		}

		public override void ApplyResources()
		{
			// Uses integer division, so the remainder is dropped: a Multiplicator of 2 gives 75,
			// and 4 gives 37.
			this.btnTourPreparation.LabelWidth = 150 / DataStoreManager.Multiplicator;
			this.btnMenuOnlineLoadingScan.LabelWidth = 150 / DataStoreManager.Multiplicator;
			this.btnMenuTourStart.LabelWidth = 150 / DataStoreManager.Multiplicator;
			this.btnMenuShipmentList.LabelWidth = 150 / DataStoreManager.Multiplicator;
			this.btnMenuTourEnd.LabelWidth = 150 / DataStoreManager.Multiplicator;
			this.btnLogOff.LabelWidth = 150 / DataStoreManager.Multiplicator;
			this.btnRefresh.LabelWidth = 150 / DataStoreManager.Multiplicator;
			// These resource captions replace the literal captions set in InitializeComponent.
			this.btnTourPreparation.Caption = Core.Resource.Caption.BTN_TourPreparation;
			this.btnMenuOnlineLoadingScan.Caption = Core.Resource.Caption.BTN_Loading;
			this.btnMenuTourStart.Caption = Core.Resource.Caption.BTN_TourStart;
			this.btnMenuShipmentList.Caption = Core.Resource.Caption.BTN_Shipment;
			this.btnMenuTourEnd.Caption = Core.Resource.Caption.BTN_TourEnd;
			this.btnLogOff.Caption = Core.Resource.Caption.BTN_Logoff;
			this.btnRefresh.Caption = Core.Resource.Caption.BTN_Refresh;
		}

		private void SetDataBindings()
		{
			base.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
			this.ViewModel.IsScannerEnabled = false;
			// Each button's Enabled follows the named view-model property only when that property
			// raises a change notification. RefreshMenuButtons raises those notifications.
			this.btnMenuTourStart.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "MenuTourStartEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
			this.btnMenuTourEnd.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "MenuTourEndEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
			this.btnMenuShipmentList.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "MenuShipmentListEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
			this.btnMenuOnlineLoadingScan.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "MenuLoadingScanEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
			this.btnTourPreparation.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "MenuTourPreparationEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
			// The refresh button is shown only while DataCacheManagerNotPrepared is true.
			this.btnRefresh.DataBindings.Add(new XBinding("Visible", this.ViewModel, "DataCacheManagerNotPrepared", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		private void CheckUserLogin()
		{
			// If the user is already logged in, nothing happens, including the Activated
			// subscription.
			if (!this.ViewModel.UserLoggedIn)
			{
				// A fresh login view model is created on every check, prefilled with the default
				// credentials.
				this.ViewModel.VMUserLogin = new VMUserLogin(ConfigurationBase.RelationEnabled, ConfigurationBase.TransportEnabled, ConfigurationBase.UpdateEnabled);
				FormUserLogin formUserLogin = new FormUserLogin(this.ViewModel.VMUserLogin);
				this.ViewModel.VMUserLogin.UserName = UserSettingsBase.DefaultUserName;
				this.ViewModel.VMUserLogin.Password = UserSettingsBase.DefaultPassword;
				base.ShowFormModal(formUserLogin);
				if (formUserLogin.DialogResult == DialogResult.Cancel)
				{
					formUserLogin.Dispose();
					// Detaches the Load handler so the login check is not triggered again while
					// the application shuts down.
					this.Load -= new EventHandler(this.StartMenuLoad);
					this.ViewModel.Dispose();
					Application.Exit();
					return;
				}
				formUserLogin.Dispose();
				// Subscribed only after a successful login. BtnLogoffClick removes this handler
				// before calling here again, so it is never attached twice.
				base.Activated += new EventHandler(this.StartMenuActivated);
			}
		}

		public void ShowMenuTourPreparation()
		{
			FormTourPreparation formTourPreparation = new FormTourPreparation();
			base.ShowFormModal(formTourPreparation);
			formTourPreparation.Dispose();
		}

		public void ShowOnlineLoadingScan()
		{
			FormShipmentLORRILIAOnlineList formShipmentLORRILIAOnlineList = new FormShipmentLORRILIAOnlineList();
			base.ShowFormModal(formShipmentLORRILIAOnlineList);
			formShipmentLORRILIAOnlineList.Dispose();
		}

		public void ShowMenuTourStart()
		{
			FormTourStart formTourStart = new FormTourStart(DataStoreTransport.Transport);
			base.ShowFormModal(formTourStart);
			// Only an OK result continues into the stop list. The tour-start form is disposed
			// before that list opens.
			if (formTourStart.DialogResult == DialogResult.OK)
			{
				formTourStart.Dispose();
				this.ShowMenuShipmentList();
				return;
			}
			formTourStart.Dispose();
		}

		public void ShowMenuShipmentList()
		{
			FormStopList formStopList = new FormStopList();
			base.ShowFormModal(formStopList);
			formStopList.Dispose();
		}

		public void ShowMenuTourEnd()
		{
			FormTourEnd frm = new FormTourEnd(DataStoreTransport.Transport);
			// Unlike the other entries, this one opens its form with ShowForm, and the form is not
			// disposed in this method.
			this.ShowForm(frm);
		}

		public void ShowMenuSystemInfo()
		{
			Core.Gui.Base.Information.FormMenuSystemInfo formMenuSystemInfo = new Core.Gui.Base.Information.FormMenuSystemInfo();
			base.ShowFormModal(formMenuSystemInfo);
			formMenuSystemInfo.Dispose();
		}

		private void StartMenuLoad(object sender, EventArgs e)
		{
			this.CheckUserLogin();
		}

		private void StartMenuActivated(object sender, EventArgs e)
		{
			this.ViewModel.RefreshMenuButtons();
		}

		private void BtnTourPreparationClick(object sender, EventArgs e)
		{
			this.ShowMenuTourPreparation();
		}

		private void BtnMenuOnlineLoadingScanClick(object sender, EventArgs e)
		{
			this.ShowOnlineLoadingScan();
		}

		private void BtnMenuTourStartClick(object sender, EventArgs e)
		{
			this.ShowMenuTourStart();
		}

		private void BtnMenuShipmentListClick(object sender, EventArgs e)
		{
			this.ShowMenuShipmentList();
		}

		private void BtnMenuTourEndClick(object sender, EventArgs e)
		{
			this.ShowMenuTourEnd();
		}

		private void BtnLogoffClick(object sender, EventArgs e)
		{
			// In test mode, log-off exits the application instead of logging the user off.
			if (ConfigurationBase.IsTestMode)
			{
				try
				{
					Application.Exit();
					return;
				}
				catch (Exception)
				{
					return;
				}
			}
			this.Activated -= new EventHandler(this.StartMenuActivated);
			this.ViewModel.VMUserLogin.Logoff();
			this.CheckUserLogin();
		}

		private void FormStartMenuCalsaVik_KeyDown(object sender, KeyEventArgs e)
		{
			// Key value 214 opens the system information dialog, which has no button on this menu.
			if (e.KeyValue == 214)
			{
				this.ShowMenuSystemInfo();
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			// Whether the refresh button hides afterwards depends on DataCacheManagerNotPrepared
			// being re-announced, for example by RefreshMenuButtons on Activated.
			this.ViewModel.PrepareDataCache();
		}
	}
}
