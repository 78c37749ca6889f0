using System;

namespace Base.Data {
    /// <summary>
    /// Defines a Assemblydescription. This description can only set one time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    public sealed class AssemblySVNAttribute : Attribute {
        /// <summary>
        /// Description keeps whatever string is passed, including null or empty.
        /// </summary>
        public AssemblySVNAttribute(string description) {
            Description = description;
        }
        /// <summary>
        /// Gibt die Beschreibung aus.
        /// </summary>
        public string Description {
            get;
            // Internal setter lets code in this assembly replace the value after construction.
            internal set;
        }
    }
}
