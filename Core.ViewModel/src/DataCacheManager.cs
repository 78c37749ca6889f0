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
        private static DataCache _Current;

        /// <summary>
        /// The data cache; set to null to drop it, and it is loaded anew for the session when it is next read.
        /// </summary>
        public static DataCache Current
        {
            get
            {
                if (_Current == null && Session.Current != null)
                    Prepare();
                return _Current;
            }
            set { _Current = value; }
        }

        public static bool IsPrepared
        {
            get { return _Current != null; }
        }

        public static bool ClientConfigListLoaded
        {
            get { return _Current != null && _Current.ClientConfigNameValueList != null; }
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
