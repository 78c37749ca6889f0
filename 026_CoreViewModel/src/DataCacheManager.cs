namespace Core.ViewModel
{
    using Core.Base;
    using Core.ViewModel.DataService;

    /// <summary>
    /// Holds the data cache of the session: the lists (statuses, package types, printers, client
    /// configs, ...) that the server sends once after the login.
    /// </summary>
    public static class DataCacheManager
    {
        public static DataCache Current { get; set; }

        public static bool IsPrepared
        {
            get { return Current != null; }
        }

        public static bool ClientConfigListLoaded
        {
            get { return Current != null && Current.ClientConfigNameValueList != null; }
        }

        /// <summary>
        /// Loads the data cache of the current session, with the types of ConfigurationBase.DataCacheLoadingTypes.
        /// In test mode the cache is filled with the test data instead.
        /// </summary>
        public static void Prepare()
        {
            if (ConfigurationBase.IsTestMode)
            {
                Current = new DataCache();
                TestData.GenerateTestData();
                return;
            }
            Current = VMBase.DataServiceClient.LoadDataCache(Session.Current.ID, ConfigurationBase.DataCacheLoadingTypes);
        }
    }
}
