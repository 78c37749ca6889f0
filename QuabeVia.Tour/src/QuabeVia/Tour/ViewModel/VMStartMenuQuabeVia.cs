/*
 * Provides the start menu's view-model logic. After login it sets up the transport store with a
 * new, unprepared Transport, except in test mode. It starts the transport and reports progress
 * through StatusText. It re-announces the menu-state properties so that the bound form controls
 * re-read them.
 */
using Core.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;
using System;

namespace QuabeVia.Tour.ViewModel
{
	public class VMStartMenuQuabeVia : VMStartMenu
	{
		public override void OnLoginCompleted()
		{
			// IsProcessing is set for the duration of the setup, and the finally block resets it
			// whether or not the setup throws.
			base.IsProcessing = true;
			try
			{
				if (!ConfigurationBase.IsTestMode)
				{
					DataStoreTransport.Init();
					DataStoreTransport.Transport = new Transport
					{
						IsPreparated = false
					};
					base.StatusText = Core.Resource.SystemMessage.Message_InitializingSucess;
				}
			}
			catch (Exception exception)
			{
				base.IsProcessing = false;
				base.CheckException(exception);
			}
			finally
			{
				base.IsProcessing = false;
			}
		}

		/// <summary>
		/// Returns false only when starting throws. Test mode skips Start entirely, sets a start
		/// mileage of 1234, and returns true.
		/// </summary>
		public bool StartTransport()
		{
			bool result = true;
			if (!ConfigurationBase.IsTestMode)
			{
				try
				{
					base.IsProcessing = true;
					base.StatusText = Core.Resource.SystemMessage.Message_TransportStarting;
					DataStoreTransport.Transport.MileageStart = 1m;
					DataStoreTransport.Transport.Start(true);
					base.StatusText = Core.Resource.SystemMessage.Message_TransportStarted;
				}
				catch (Exception exception)
				{
					base.StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
					base.CheckException(exception);
					result = false;
				}
				finally
				{
					base.IsProcessing = false;
				}
				return result;
			}
			DataStoreTransport.Transport.MileageStart = 1234m;
			return result;
		}

		public override void RefreshMenuButtons()
		{
			// Raising each name makes every bound control re-query that property.
			base.RaisePropertyChanged("MenuTourStartEnabled");
			base.RaisePropertyChanged("MenuTourEndEnabled");
			base.RaisePropertyChanged("MenuShipmentListEnabled");
			base.RaisePropertyChanged("MenuLoadingScanEnabled");
			base.RaisePropertyChanged("MenuTourPreparationEnabled");
			base.RaisePropertyChanged("DataCacheManagerNotPrepared");
			base.RaisePropertyChanged("DataCacheManagerPrepared");
		}
	}
}
