/*
 * Extends the framework ResourceManager so that GetString first checks a per-instance table of
 * custom strings and otherwise falls back to the normal resource lookup. The table comes from the
 * public static string properties of a type chosen by the static CustomResourceID. GetString
 * rebuilds it lazily whenever that ID or the requested two-letter language differs from what it
 * was built for. A static override culture, shared by all instances, drives the fallback lookup,
 * and changing it raises the static LanguageChanged event.
 */
namespace Core.Resource {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    public class ResourceManagerExtended : System.Resources.ResourceManager {

        /// <summary>
        ///   override the current UI culture for all resource lookups
        /// </summary>
        public static global::System.Globalization.CultureInfo OverrideCultureInfo {
            get {
                return ResourceManagerExtended._OverrideCultureInfo;
            }
            set {
                // The event fires only when the culture name actually changes, so assigning an
                // equal culture again raises nothing.
                if (ResourceManagerExtended._OverrideCultureInfo == null
                    || !ResourceManagerExtended._OverrideCultureInfo.Name.Equals(value.Name)) {
                    ResourceManagerExtended._OverrideCultureInfo = value;
                    if (ResourceManagerExtended.LanguageChanged != null) {
                        ResourceManagerExtended.LanguageChanged(new object(), new EventArgs());
                    }
                }
            }
        }

        public ResourceManagerExtended(string baseName, global::System.Reflection.Assembly assembly) : base(baseName, assembly) {
        }

        /// <summary>
        ///   Benachrichtigt, daß die Sprache gewechselt worden ist
        /// </summary>
        public static EventHandler LanguageChanged;
        
        /// <summary>
        /// Initialised from the thread's CurrentUICulture when the type is first used. It is
        /// therefore non-null from the start and wins over any culture passed to GetString for the
        /// base lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo _OverrideCultureInfo
            = System.Globalization.CultureInfo.CurrentUICulture;

        public static int? CustomResourceID {
            get; set;
        }

        private int? _currentCustomResourceId = null;
        private string _currentCustomLanguageId = null;

        /// <summary>
        /// A custom entry whose property value is null counts as missing and falls through to the
        /// base lookup.
        /// </summary>
        public override string GetString(string name, System.Globalization.CultureInfo cultureInfo) {

            string txt = null;
            
            this.CreateClientManager(cultureInfo);
            if (this._clientResources != null) {
                if (this._clientResources.ContainsKey(name)) {
                    txt = this._clientResources[name];
                }
            }
            if (txt == null) {
                txt = base.GetString(name, (ResourceManagerExtended.OverrideCultureInfo ?? cultureInfo));
            }
            return txt;
        }

        private Dictionary<string, string> _clientResources;

        private void CreateClientManager(CultureInfo cultureInfo) {

            // Only the two-letter language name is tracked, so en-US and en-GB share one cached
            // table.
            string language = (cultureInfo != null ? cultureInfo.TwoLetterISOLanguageName
                                                   : ResourceManagerExtended.OverrideCultureInfo.TwoLetterISOLanguageName);

            // Rebuild only when the ID or language changed; otherwise the cached table is reused,
            // including a null table left by an earlier failure.
            if (ResourceManagerExtended.CustomResourceID != this._currentCustomResourceId
                && (ResourceManagerExtended.CustomResourceID != null || this._currentCustomResourceId != null)
                || language != this._currentCustomLanguageId) {
                // The ID and language are recorded before loading, so a failed load is not retried
                // until one of them changes again.
                this._currentCustomResourceId = ResourceManagerExtended.CustomResourceID;
                this._currentCustomLanguageId = language;
                try {
                    this._clientResources = new Dictionary<string, string>();
                    // With BaseName "App.Resource.Resources.Strings" and ID 7 the type looked up
                    // is "App.Resource.StringsC7"; with a null ID it is "App.Resource.StringsC".
                    var customClass = this.MainAssembly.GetType(string.Format("{0}C{1}",
                                                          this.BaseName.Replace(".Resource.Resources.", ".Resource."),
                                                          this._currentCustomResourceId));
                    if (customClass != null) {
                        foreach (PropertyInfo p in customClass.GetProperties(BindingFlags.Static | BindingFlags.Public)
                                                              .Where(x => x.PropertyType == typeof(string))) {
                            this._clientResources.Add(p.Name, p.GetValue(customClass, null) as string);
                        }
                    }
                } catch (Exception) {
                    // With a null table GetString skips the custom lookup and uses only the base
                    // resources.
                    this._clientResources = null;
                }
            }
        }
    }
}
