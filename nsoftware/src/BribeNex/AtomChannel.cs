/*
 * Exposes an Atom channel's metadata as a .NET object by forwarding every property read and write
 * to a private core object, and supplies a list type that stores core objects while handing out
 * wrappers. Setters pass values straight to the core and turn its CoreException into
 * BribeNexException. Getters return the core's results directly, with the three text-type enums
 * cast from int. The list unwraps a channel to its core on the way in and wraps a core in a new
 * AtomChannel on the way out, so the core object is the shared state behind each item. Dispose
 * releases the core, and after that no member that reaches it can be used.
 */
namespace nsoftware.BribeNex
{
    using System;
    using System.ComponentModel;
    using nsoftware.core;
    using nsoftware.core.j2cs;
    
    /* The class which provides the atom channel component object model. */
    public class AtomChannel: System.ICloneable, nsoftware.core.IDescriptiveObject, System.IDisposable
    {
        /// <summary>
        /// The core object holds all of the channel's state, and every property and method forwards
        /// to it. It is null only after Dispose, or when the internal constructor is given null.
        /// </summary>
        private nsoftware.core.AtomChannelCore obj = null;
        
        /// <summary>
        /// Creates a fresh core object, so a new channel starts with whatever defaults the core
        /// sets.
        /// </summary>
        public AtomChannel() {
            obj = new nsoftware.core.AtomChannelCore();
        }
        
        /// <summary>
        /// Wraps an existing core object without copying it, so this wrapper and any other holder
        /// of the same core see each other's changes. The list and Clone use this constructor to
        /// turn core objects back into public ones.
        /// </summary>
        internal AtomChannel(nsoftware.core.AtomChannelCore obj) {
            this.obj = obj;
        }
        
        /// <summary>
        /// Hands out the core object itself, not a copy. The list stores this reference, so a list
        /// entry and every wrapper over it share one state.
        /// </summary>
        internal nsoftware.core.AtomChannelCore Unwrap() {
            return obj;
        }
        
        /* The email address of a person responsible for an Atom channel's creation. */
        public string AuthorEmail {
            // Getters do not catch CoreException, so anything the core throws on a read reaches
            // the caller unchanged, unlike the setters.
            get {
                return obj.GetAuthorEmail();
            }
            set {
                // Core validation failures come out as BribeNexException, so callers only need to
                // catch the public exception type. Any other exception type from the core passes
                // through unchanged.
                try {
                     obj.SetAuthorEmail(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The name of a person responsible for an Atom channel's creation. */
        public string AuthorName {
            get {
                return obj.GetAuthorName();
            }
            set {
                try {
                     obj.SetAuthorName(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The URI of a person responsible for an Atom channel's creation. */
        public string AuthorUri {
            get {
                return obj.GetAuthorUri();
            }
            set {
                try {
                     obj.SetAuthorUri(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* A human-readable label for a category applied to entries of an Atom channel. */
        public string CategoryLabel {
            get {
                return obj.GetCategoryLabel();
            }
            set {
                try {
                     obj.SetCategoryLabel(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The categorization scheme URI of a category applied to entries of an Atom channel. */
        public string CategoryScheme {
            get {
                return obj.GetCategoryScheme();
            }
            set {
                try {
                     obj.SetCategoryScheme(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The term of a category applied to entries of an Atom channel. */
        public string CategoryTerm {
            get {
                return obj.GetCategoryTerm();
            }
            set {
                try {
                     obj.SetCategoryTerm(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The email address of an additional entity which has contributed to an Atom channel. */
        public string ContributorEmail {
            get {
                return obj.GetContributorEmail();
            }
            set {
                try {
                     obj.SetContributorEmail(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The name of an additional entity which has contributed to an Atom channel. */
        public string ContributorName {
            get {
                return obj.GetContributorName();
            }
            set {
                try {
                     obj.SetContributorName(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The URI of an additional entity which has contributed to an Atom channel. */
        public string ContributorUri {
            get {
                return obj.GetContributorUri();
            }
            set {
                try {
                     obj.SetContributorUri(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The Atom channel's generator. */
        public string Generator {
            get {
                return obj.GetGenerator();
            }
            set {
                try {
                     obj.SetGenerator(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The icon of an Atom channel. */
        public string Icon {
            get {
                return obj.GetIcon();
            }
            set {
                try {
                     obj.SetIcon(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The ID of an Atom channel. */
        public string Id {
            get {
                return obj.GetId();
            }
            set {
                try {
                     obj.SetId(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The IRI reference of an Atom channel's related resource. */
        public string LinkHref {
            get {
                return obj.GetLinkHref();
            }
            set {
                try {
                     obj.SetLinkHref(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The natural language of an Atom channel's related resource. */
        public string LinkHrefLang {
            get {
                return obj.GetLinkHrefLang();
            }
            set {
                try {
                     obj.SetLinkHrefLang(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The length of an Atom channel's related resource. */
        public string LinkLength {
            // The length is carried as a string, not a number, so any parsing or checking of it is
            // left to the core.
            get {
                return obj.GetLinkLength();
            }
            set {
                try {
                     obj.SetLinkLength(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The relationship of an Atom channel's related resource. */
        public string LinkRel {
            get {
                return obj.GetLinkRel();
            }
            set {
                try {
                     obj.SetLinkRel(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The human-readable label of an Atom channel's related resource. */
        public string LinkTitle {
            get {
                return obj.GetLinkTitle();
            }
            set {
                try {
                     obj.SetLinkTitle(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The content type of an Atom channel's related resource. */
        public string LinkType {
            get {
                return obj.GetLinkType();
            }
            set {
                try {
                     obj.SetLinkType(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The logo of an Atom channel. */
        public string Logo {
            get {
                return obj.GetLogo();
            }
            set {
                try {
                     obj.SetLogo(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The copyright statement of an Atom channel. */
        public string Rights {
            get {
                return obj.GetRights();
            }
            set {
                try {
                     obj.SetRights(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The type of textual information which has been supplied for an Atom channel's copyright statement. */
        public ChannelRightsTextTypes RightsTextType {
            // The core keeps the text type as an int, and this cast maps it onto the enum without
            // a range check. An int that the enum does not define comes back as an unnamed enum
            // value rather than an error.
            get {
                return (ChannelRightsTextTypes)obj.GetRightsTextType();
            }
            set {
                try {
                     // The enum is passed to the core as its underlying int, so any core-side
                     // range check happens here and is rethrown as BribeNexException.
                     obj.SetRightsTextType((int)value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* A human-readable description or subtitle of an Atom channel. */
        public string Subtitle {
            get {
                return obj.GetSubtitle();
            }
            set {
                try {
                     obj.SetSubtitle(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The type of textual information which has been supplied for an Atom channel's subtitle or description. */
        public ChannelSubtitleTextTypes SubtitleTextType {
            get {
                // Same int-to-enum cast as RightsTextType, with no range check on the way out.
                return (ChannelSubtitleTextTypes)obj.GetSubtitleTextType();
            }
            set {
                try {
                     obj.SetSubtitleTextType((int)value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The title of an Atom channel. */
        public string Title {
            get {
                return obj.GetTitle();
            }
            set {
                try {
                     obj.SetTitle(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The type of textual information which has been supplied for an Atom channel's title. */
        public ChannelTitleTextTypes TitleTextType {
            get {
                // Same int-to-enum cast as RightsTextType, with no range check on the way out.
                return (ChannelTitleTextTypes)obj.GetTitleTextType();
            }
            set {
                try {
                     obj.SetTitleTextType((int)value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /* The point in time at which an Atom channel was last updated. */
        public string Updated {
            // The timestamp is passed as a string in both directions, so its format is left to the
            // core.
            get {
                return obj.GetUpdated();
            }
            set {
                try {
                     obj.SetUpdated(value); 
                } catch(nsoftware.core.CoreException ex) {
                    throw new BribeNexException(ex);
                }
            }
        }

        /// <summary>
        /// The ShouldSerialize methods follow the .NET naming pattern that designers and property
        /// grids find by reflection, even when the methods are private. Each returns true only when
        /// its property differs from its default, which is the empty string for the text
        /// properties. A property whose method returns false is left out of generated designer
        /// code.
        /// </summary>
        private bool ShouldSerializeAuthorEmail()
        {
            return (!AuthorEmail.Equals(""));
        }
        
        private bool ShouldSerializeAuthorName()
        {
            return (!AuthorName.Equals(""));
        }
        
        private bool ShouldSerializeAuthorUri()
        {
            return (!AuthorUri.Equals(""));
        }
        
        private bool ShouldSerializeCategoryLabel()
        {
            return (!CategoryLabel.Equals(""));
        }
        
        private bool ShouldSerializeCategoryScheme()
        {
            return (!CategoryScheme.Equals(""));
        }
        
        private bool ShouldSerializeCategoryTerm()
        {
            return (!CategoryTerm.Equals(""));
        }
        
        private bool ShouldSerializeContributorEmail()
        {
            return (!ContributorEmail.Equals(""));
        }
        
        private bool ShouldSerializeContributorName()
        {
            return (!ContributorName.Equals(""));
        }
        
        private bool ShouldSerializeContributorUri()
        {
            return (!ContributorUri.Equals(""));
        }
        
        private bool ShouldSerializeGenerator()
        {
            return (!Generator.Equals(""));
        }
        
        private bool ShouldSerializeIcon()
        {
            return (!Icon.Equals(""));
        }
        
        private bool ShouldSerializeId()
        {
            return (!Id.Equals(""));
        }
        
        private bool ShouldSerializeLinkHref()
        {
            return (!LinkHref.Equals(""));
        }
        
        private bool ShouldSerializeLinkHrefLang()
        {
            return (!LinkHrefLang.Equals(""));
        }
        
        private bool ShouldSerializeLinkLength()
        {
            return (!LinkLength.Equals(""));
        }
        
        private bool ShouldSerializeLinkRel()
        {
            return (!LinkRel.Equals(""));
        }
        
        private bool ShouldSerializeLinkTitle()
        {
            return (!LinkTitle.Equals(""));
        }
        
        private bool ShouldSerializeLinkType()
        {
            return (!LinkType.Equals(""));
        }
        
        private bool ShouldSerializeLogo()
        {
            return (!Logo.Equals(""));
        }
        
        private bool ShouldSerializeRights()
        {
            return (!Rights.Equals(""));
        }
        
        private bool ShouldSerializeRightsTextType()
        {
            // For the three text-type properties the default is ttText, so only a different type
            // counts as changed. For example, setting RightsTextType to any value other than
            // ttText makes this method return true.
            return (!(RightsTextType == ChannelRightsTextTypes.ttText));
        }
        
        private bool ShouldSerializeSubtitle()
        {
            return (!Subtitle.Equals(""));
        }
        
        private bool ShouldSerializeSubtitleTextType()
        {
            return (!(SubtitleTextType == ChannelSubtitleTextTypes.ttText));
        }
        
        private bool ShouldSerializeTitle()
        {
            return (!Title.Equals(""));
        }
        
        private bool ShouldSerializeTitleTextType()
        {
            return (!(TitleTextType == ChannelTitleTextTypes.ttText));
        }
        
        private bool ShouldSerializeUpdated()
        {
            return (!Updated.Equals(""));
        }

        /* Dispose of all resources associated with this object.
           Dispose of all unmanaged resources, release all references to managed resources, and perform any calculation needed to prepare for Garbage Collection. */
        public void Dispose() {
            // The core is disposed only when it implements IDisposable, but the reference is
            // dropped either way. A second Dispose call therefore does nothing more, and any later
            // property access fails on the null core.
            if(obj != null && obj is System.IDisposable) {
                ((System.IDisposable)obj).Dispose();
            }
            obj = null;
        }
        
        /* Creates a copy of the AtomChannel object. */
        public object Clone() {
            // Clones the core and wraps the copy in a new channel, so the copy no longer shares
            // its core with this one. How deep the copy goes is decided by the core's Clone.
            // Calling this after Dispose fails because obj is null.
            return new AtomChannel((nsoftware.core.AtomChannelCore)obj.Clone());
        }
        
        /// <summary>
        /// Hidden from IntelliSense. It forwards to the core when the core supports descriptive
        /// properties, and otherwise returns an empty array rather than null, so callers can loop
        /// without a null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            if (obj is nsoftware.core.IDescriptiveObject) {
                return ((nsoftware.core.IDescriptiveObject)obj).GetDescriptiveProps();
            }
            return new string[0];
        }
        
        /// <summary>
        /// Same forwarding as GetDescriptiveProps, and a core without descriptive support reports
        /// false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            if (obj is nsoftware.core.IDescriptiveObject) {
                return ((nsoftware.core.IDescriptiveObject)obj).GetShouldSerialize();
            }
            return false;
        }
    }

    /* A list of AtomChannel objects. */
    public sealed class AtomChannelList: System.ICloneable, System.Collections.IList
    {
        /// <summary>
        /// The backing list holds core objects, not AtomChannel wrappers. Every read wraps an
        /// element and every write unwraps one.
        /// </summary>
        private System.Collections.IList m_List = null;
        /// <summary>
        /// Set once at construction. When true, each structural change throws
        /// NotSupportedException. Items read from the list still share their core objects, so their
        /// properties can still be changed.
        /// </summary>
        private bool readOnly = false;
        
        /// <summary>
        /// Internal, so only the library builds these lists around an existing list, which is used
        /// directly rather than copied.
        /// </summary>
        internal AtomChannelList(System.Collections.IList list, bool readOnly) {
            m_List = list;
            this.readOnly = readOnly;
        }
        
        public int Add(object value) {
            if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
            // The channel is unwrapped first, so the inner list receives the core object, and the
            // index returned is the inner list's index for it.
            return m_List.Add(UnwrapHelper(value));
        }
        
        /// <summary>
        /// Contains and IndexOf search by core object. A wrapper matches an entry when its core
        /// matches under the inner list's comparison, even if the wrapper is a different object
        /// from one read earlier.
        /// </summary>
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
        
        /// <summary>
        /// Explicit IList indexer for untyped callers. It does the same wrap and unwrap and the
        /// same read-only check as the typed indexer.
        /// </summary>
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
        /// Copies wrapped items starting at index and stops when either the list or the array runs
        /// out, so a short array raises no exception. For example, 5 items copied into an array of
        /// length 4 starting at 2 fill slots 2 and 3, and the last three items are dropped.
        /// </summary>
        public void CopyTo(System.Array array, int index) {
            System.Collections.IEnumerator en = m_List.GetEnumerator();
            while(en.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(en.Current), index++);
        }
        
        /// <summary>
        /// An AtomChannel is returned as is. Any other element is wrapped in a new AtomChannel, so
        /// two reads of the same index give two distinct wrappers over one core.
        /// </summary>
        private static object Wrap(object o) {
            if (o is AtomChannel) return o;
            return new AtomChannel((nsoftware.core.AtomChannelCore)o);
        }
        
        /// <summary>
        /// A core object passes through unchanged. Anything else is cast to AtomChannel, so a value
        /// of any other type throws InvalidCastException.
        /// </summary>
        private static object Unwrap(object o) {
            if (o is nsoftware.core.AtomChannelCore) return o;
            return ((AtomChannel)o).Unwrap();
        }

        /// <summary>
        /// The helpers keep null entries null instead of wrapping or unwrapping them.
        /// </summary>
        private object WrapHelper(object o) {
            return (o == null) ? null : Wrap(o);
        }

        private object UnwrapHelper(object o) {
            return (o == null) ? null : Unwrap(o);
        }
        
        /// <summary>
        /// Count, IsSynchronized, SyncRoot and IsFixedSize report the inner list's own values.
        /// </summary>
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
        /// Adds a clone of each channel from coll, so the two lists do not share core objects. On a
        /// read-only target the first Add throws before anything has been added.
        /// </summary>
        public void AddRange(AtomChannelList coll) {
            foreach (AtomChannel x in coll)
                Add((AtomChannel)x.Clone());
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
        
        /// <summary>
        /// Reports this wrapper's own flag, not the inner list's IsReadOnly.
        /// </summary>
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
        /// The getter returns a new wrapper around the stored core. The setter stores the given
        /// channel's core, so later changes made through that channel show in the list.
        /// </summary>
        public AtomChannel this[int index] {
            get {
                return (AtomChannel)WrapHelper(m_List[index]);
            }
            set {
                if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
                m_List[index] = UnwrapHelper(value);
            }
        }
        
        /// <summary>
        /// The enumerator converts elements with Wrap as they are read. This is how foreach, and so
        /// AddRange, sees AtomChannel objects instead of cores.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return new nsoftware.core.EnumeratorHelper(m_List.GetEnumerator(), new nsoftware.core.Wrapper(Wrap));
        }
        
        /* Creates a copy of the AtomChannelList object. */
        public object Clone() {
            // Builds a new ListImpl of cloned cores and keeps the read-only flag, so the copy
            // shares no items with this list. Null entries stay null.
            nsoftware.core.j2cs.ListImpl list = new nsoftware.core.j2cs.ListImpl();
            for (int i = 0; i < Count; i++) {
               AtomChannel item = this[i];
               list.Add(item == null ? null : ((AtomChannel)item.Clone()).Unwrap());
            }
            return new AtomChannelList(list, readOnly);
        }
    }
}
