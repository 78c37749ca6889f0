/*
 * Creates on demand a ResourceManager for the "Mobile.QuabeVia.Depot.Properties.Resources"
 * resource set in this assembly, and keeps a culture value in a static field. Both fields are
 * static, so one manager and one culture serve the whole process.
 */
namespace Mobile.QuabeVia.Depot.Properties {
    internal class Resources {
        private static global::System.Resources.ResourceManager _resMgr;
        
        private static global::System.Globalization.CultureInfo _resCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is built on the first read of this property, and later reads return
                // the same instance.
                if (object.ReferenceEquals(_resMgr, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Mobile.QuabeVia.Depot.Properties.Resources", typeof(Resources).Assembly);
                    _resMgr = temp;
                }
                return _resMgr;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resCulture;
            }
            // The culture is only stored here. Nothing in this class passes it to a lookup.
            set {
                _resCulture = value;
            }
        }
    }
}
