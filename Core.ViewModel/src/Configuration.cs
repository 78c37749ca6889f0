namespace Core.ViewModel
{
    using System;
    using Core.Base;
    using Core.ViewModel.DataService;

    /// <summary>
    /// The settings of the program (ConfigurationBase) and the client configs of the data cache.
    /// </summary>
    public class Configuration : ConfigurationBase
    {
        /// <summary>
        /// The value of a client config, or null when the data cache has none of that name. A
        /// config's name is matched as a ClientConfigNames member, so a name and its alias are the
        /// same config.
        /// </summary>
        public static string GetClientConfig(ClientConfigNames name)
        {
            if (!DataCacheManager.ClientConfigListLoaded)
                return null;

            foreach (ClientConfigNameValue config in DataCacheManager.Current.ClientConfigNameValueList)
            {
                if (config.Name != null && Enum.IsDefined(typeof(ClientConfigNames), config.Name)
                    && (ClientConfigNames)Enum.Parse(typeof(ClientConfigNames), config.Name) == name)
                    return config.Value;
            }
            return null;
        }

        /// <summary>
        /// True when the client config is there with the value "true" (in any case).
        /// </summary>
        public static bool IsClientConfigSet(ClientConfigNames name)
        {
            return IsClientConfigSet(name, bool.TrueString);
        }

        /// <summary>
        /// True when the client config is there with the given value (in any case).
        /// </summary>
        public static bool IsClientConfigSet(ClientConfigNames name, string value)
        {
            return string.Equals(GetClientConfig(name), value, StringComparison.OrdinalIgnoreCase);
        }
    }
}
