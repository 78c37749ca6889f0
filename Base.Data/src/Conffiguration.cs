/*
 * Declares attribute classes that all derive from ConfigAttribute, so one type check matches each
 * of them; most are empty markers, and only the limit, file and list attributes hold values.
 */
using System.Security.Cryptography;
using System;

namespace Base.Data {
    #region "Support - Attributes"
    public class ConfigAttribute:System.Attribute {
    }

    public class ConfigReadonly:ConfigAttribute {
    }

    public class ConfigMandatory:ConfigAttribute {
    }

    public class ConfigRequired:ConfigAttribute {
    }

    /// <summary>
    /// Bounds default to the full int range; as public fields, either one can be set by name, as in
    /// [ConfigLimit(min = 0)].
    /// </summary>
    public class ConfigLimit:ConfigAttribute {
        public int min = int.MinValue;
        public int max = int.MaxValue;
    }

    public class ConfigEncryped:ConfigAttribute {
    }

    public class ConfigSymmetricEncryped:ConfigAttribute {
    }

    public class ConfigIsFile:ConfigAttribute {
        public bool IsResourcesFile = false;
    }

    public class ListAttribute : ConfigAttribute {
        public string ItemName;
        public ListAttribute(string itemName) {
            ItemName = itemName;
        }
        public override string ToString() {
            return ItemName;
        }
    }
    #endregion
}
