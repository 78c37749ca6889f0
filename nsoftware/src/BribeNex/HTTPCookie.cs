/*
 * Wraps an HTTP cookie in a public object that forwards to a private core, and provides a list
 * that stores core cookies while handing out wrappers. Only Name and Value can be set. Domain,
 * Expiration, Path and Secure are read-only here and come from the core. Setters turn
 * CoreException into BribeNexException. The list follows the same pattern of wrapping on read and
 * unwrapping on write, and Clone copies the cores.
 */
namespace nsoftware.BribeNex
{
    using System;
    using System.ComponentModel;
    using nsoftware.core;
    using nsoftware.core.j2cs;
    
    /* The class which provides the HTTP cookie component object model. */
    public class HTTPCookie: System.ICloneable, nsoftware.core.IDescriptiveObject, System.IDisposable
    {
        /// <summary>
        /// Holds all of the cookie's state, since the wrapper keeps nothing else. It becomes null
        /// after Dispose.
        /// </summary>
        private nsoftware.core.HTTPCookieCore obj = null;
        
        /// <summary>
        /// Creates a core cookie with the core's defaults.
        /// </summary>
        public HTTPCookie() {
            obj = new nsoftware.core.HTTPCookieCore();
        }

        /* Creates a new HTTP cookie. */
        public HTTPCookie(string name, string value) {
            // Validation of the name and value, if any, is done by the core. An exception raised
            // here is not translated into BribeNexException.
            obj = new nsoftware.core.HTTPCookieCore(name, value);
        }
        
        /// <summary>
        /// Wraps an existing core without copying it, so changes are shared with any other holder
        /// of that core.
        /// </summary>
        internal HTTPCookie(nsoftware.core.HTTPCookieCore obj) {
            this.obj = obj;
        }
        
        internal nsoftware.core.HTTPCookieCore Unwrap() {
            return obj;
        }
        
        /* The cookie's domain. */
        public string Domain {
            // Domain, Expiration, Path and Secure have no setter here, so their values only ever
            // come from the core.
            get {
                return obj.GetDomain();
            }
        }
        
        /* The cookie's expiration. */
        public string Expiration {
            // The expiration is a string, so its format is left to the core.
            get {
                return obj.GetExpiration();
            }
        }

        /* The cookie's name. */
        public string Name {
            get {
                return obj.GetName();
            }
            set {
                // Core failures surface as BribeNexException, so callers catch one public type.
                try {
                     obj.SetName(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }
        
        /* The cookie's path. */
        public string Path {
            get {
                return obj.GetPath();
            }
        }
        
        /* True if the cookie should only be sent using a secure protocol such as HTTPS, False if otherwise. */
        public bool Secure {
            get {
                return obj.GetSecure();
            }
        }

        /* The cookie's value. */
        public string Value {
            get {
                return obj.GetValue();
            }
            set {
                try {
                     obj.SetValue(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /// <summary>
        /// Each method returns true only when its property differs from its default, which is the
        /// empty string or false. Designers therefore serialize only changed values.
        /// </summary>
        private bool ShouldSerializeDomain()
        {
            return (!Domain.Equals(""));
        }
        
        private bool ShouldSerializeExpiration()
        {
            return (!Expiration.Equals(""));
        }
        
        private bool ShouldSerializeName()
        {
            return (!Name.Equals(""));
        }
        
        private bool ShouldSerializePath()
        {
            return (!Path.Equals(""));
        }
        
        /// <summary>
        /// Secure defaults to false, so it is serialized only when true.
        /// </summary>
        private bool ShouldSerializeSecure()
        {
            return (Secure);
        }
        
        private bool ShouldSerializeValue()
        {
            return (!Value.Equals(""));
        }

        /* Dispose of all resources associated with this object.
           Dispose of all unmanaged resources, release all references to managed resources, and perform any calculation needed to prepare for Garbage Collection. */
        public void Dispose() {
            // Disposes the core only if it implements IDisposable, then drops it. Repeated calls
            // do nothing more, and later property access fails on the null core.
            if(obj != null && obj is System.IDisposable) {
                ((System.IDisposable)obj).Dispose();
            }
            obj = null;
        }
        
        /* Creates a copy of the HTTPCookie object. */
        public object Clone() {
            // The copy wraps a cloned core, so it stops sharing state with this cookie.
            return new HTTPCookie((nsoftware.core.HTTPCookieCore)obj.Clone());
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            // Returns an empty array rather than null when the core lacks descriptive support.
            if (obj is nsoftware.core.IDescriptiveObject) {
                return ((nsoftware.core.IDescriptiveObject)obj).GetDescriptiveProps();
            }
            return new string[0];
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            if (obj is nsoftware.core.IDescriptiveObject) {
                return ((nsoftware.core.IDescriptiveObject)obj).GetShouldSerialize();
            }
            return false;
        }
    }

    /* A list of HTTPCookie objects. */
    public sealed class HTTPCookieList: System.ICloneable, System.Collections.IList
    {
        /// <summary>
        /// Stores core cookies, which are wrapped on each read and unwrapped on each write.
        /// </summary>
        private System.Collections.IList m_List = null;
        private bool readOnly = false;
        
        internal HTTPCookieList(System.Collections.IList list, bool readOnly) {
            m_List = list;
            this.readOnly = readOnly;
        }
        
        /// <summary>
        /// On a read-only list this throws NotSupportedException before the inner list is touched.
        /// </summary>
        public int Add(object value) {
            if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
            return m_List.Add(UnwrapHelper(value));
        }
        
        public bool Contains(object value) {
            return m_List.Contains(UnwrapHelper(value));
        }
        
        public int IndexOf(object value) {
            return m_List.IndexOf(UnwrapHelper(value));
        }
        
        public void Insert(int index, object value) {
            if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Insert(index, UnwrapHelper(value));
        }
        
        object System.Collections.IList.this[int index] {
            get {
                return WrapHelper(m_List[index]);
            }
            set {
                if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
                m_List[index] = UnwrapHelper(value);
            }
        }
        
        public void Remove(object value) {
            if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Remove(UnwrapHelper(value));
        }
        
        /// <summary>
        /// Stops at the end of the list or of the array, whichever comes first, with no error for a
        /// short array.
        /// </summary>
        public void CopyTo(System.Array array, int index) {
            System.Collections.IEnumerator en = m_List.GetEnumerator();
            while(en.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(en.Current), index++);
        }
        
        /// <summary>
        /// Each read makes a new HTTPCookie over the stored core, so two reads of one index give
        /// distinct wrappers that share state.
        /// </summary>
        private static object Wrap(object o) {
            if (o is HTTPCookie) return o;
            return new HTTPCookie((nsoftware.core.HTTPCookieCore)o);
        }
        
        /// <summary>
        /// Anything that is neither a core cookie nor an HTTPCookie throws InvalidCastException.
        /// </summary>
        private static object Unwrap(object o) {
            if (o is nsoftware.core.HTTPCookieCore) return o;
            return ((HTTPCookie)o).Unwrap();
        }

        private object WrapHelper(object o) {
            return (o == null) ? null : Wrap(o);
        }

        private object UnwrapHelper(object o) {
            return (o == null) ? null : Unwrap(o);
        }
        
        public int Count {
            get {
                return m_List.Count;
            }
        }
        
        public bool IsSynchronized {
            get {
                return m_List.IsSynchronized;
            }
        }
        
        public object SyncRoot {
            get {
                return m_List.SyncRoot;
            }
        }
        
        /// <summary>
        /// Clones each cookie before adding it, so the two lists do not share cores.
        /// </summary>
        public void AddRange(HTTPCookieList coll) {
            foreach (HTTPCookie x in coll)
                Add((HTTPCookie)x.Clone());
        }

        /* Removes all items from the list. */
        public void Clear() {
            if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Clear();
        }
        
        public bool IsFixedSize {
            get {
                return m_List.IsFixedSize;
            }
        }
        
        public bool IsReadOnly {
            get {
                return readOnly;
            }
        }
        
        /* Removes the item at the specified index. */
        public void RemoveAt(int index) {
            if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
            m_List.RemoveAt(index);
        }
        
        /// <summary>
        /// Setting an index stores the given cookie's core, so later changes to that cookie show in
        /// the list.
        /// </summary>
        public HTTPCookie this[int index] {
            get {
                return (HTTPCookie)WrapHelper(m_List[index]);
            }
            set {
                if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
                m_List[index] = UnwrapHelper(value);
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return new nsoftware.core.EnumeratorHelper(m_List.GetEnumerator(), new nsoftware.core.Wrapper(Wrap));
        }
        
        /* Creates a copy of the HTTPCookieList object. */
        public object Clone() {
            // Fills a new ListImpl with the unwrapped clone of each cookie and keeps the read-only
            // flag, so the copy shares no cores with this list.
            nsoftware.core.j2cs.ListImpl list = new nsoftware.core.j2cs.ListImpl();
            for (int i = 0; i < Count; i++) {
               list.Add(UnwrapHelper(this[i].Clone()));
            }
            return new HTTPCookieList(list, readOnly);
        }
    }
}
