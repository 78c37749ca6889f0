/*
 * Combo box whose entries come from a process-wide table filled from an XML file, with one list
 * per top-level element whose name matches a control's Name. ReadTextFromXml clears and rebuilds
 * that table, and MergeTextFromXml replaces lists for names already loaded. Both must run before
 * controls reload, because reload only copies from the table. Each control refills itself in
 * OnParentChanged and can be narrowed by level or filter, and the key-based methods then select or
 * translate entries by their Key. The table is static, so every instance with the same Name shares
 * the same item objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Base.Logging;
using System.IO;

namespace Base.Windows.Forms
{
    public class ELRALIOComboBox : ComboBox, IDesignable
    {
        protected bool _DesignerVisibleable;

        public bool DesignerVisibleable
        {
            get { return _DesignerVisibleable; }
            set { _DesignerVisibleable = value; }
        }

        protected bool _DesignerMoveable;

        public bool DesignerMoveable
        {
            get { return _DesignerMoveable; }
            set { _DesignerMoveable = value; }
        }

        protected bool _DesignerResizeable;

        public bool DesignerResizeable
        {
            get { return _DesignerResizeable; }
            set { _DesignerResizeable = value; }
        }

        /// <summary>
        /// Keyed by the XML element's local name, which reload matches against the control's Name.
        /// Each list keeps XML document order and pairs the item Key with the item, so duplicate
        /// keys stay as separate entries and lookups return the first. The table is static, so it
        /// is shared by every instance and every form in the process.
        /// </summary>
        protected static Dictionary<string, List<KeyValuePair<string, ELRALIOComboBoxItem>>> _Items =
        new Dictionary<string, List<KeyValuePair<string, ELRALIOComboBoxItem>>>();

        protected string _FilterValue;

        public string FilterValue
        {
            get { return _FilterValue; }
            set { _FilterValue = value; }
        }

        /// <summary>
        /// Null both when nothing is selected and when the selected entry is a plain string added
        /// by reload(List&lt;string&gt;), since the as cast yields null for a string.
        /// </summary>
        public ELRALIOComboBoxItem ItemSelected
        {
            get
            {
                if (SelectedItem != null)
                {
                    return SelectedItem as ELRALIOComboBoxItem;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// One entry read from an XML item element. The flags stay false, Filter stays null and
        /// Level stays 0 when the matching attribute is absent.
        /// </summary>
        public class ELRALIOComboBoxItem
        {
            public ELRALIOComboBoxItem(string key, string value)
            {
                Key = key;
                Value = value;
            }
            public string Key { get; private set; }
            public string Value { get; private set; }

            public int Level { get; set; }

            public bool FotoRequired { get; set; }

            public bool CommentRequired { get; set; }

            public bool SignatureRequired { get; set; }

            public bool MoreLessRequired { get; set; }

            public bool Damaged { get; set; }

            public bool NoDelivery { get; set; }

            public string Filter { get; set; }

            public string TextSearch { internal get; set; }

            public bool Default { get; set; }

            /// <summary>
            /// The combo box draws each entry through ToString, so the shown text is Value, whose
            /// form depends on the list's format attribute.
            /// </summary>
            public override string ToString()
            {
                return Value;
            }
        }

        /// <summary>
        /// These explicit IDesignable members forward to the Control members, so designer code that
        /// reaches the control through the interface moves, sizes and hides it like a normal
        /// control.
        /// </summary>
        Point IDesignable.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        Size IDesignable.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        bool IDesignable.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }


        /// <summary>
        /// Looks up a key in the named list without needing a control instance. Returns null when
        /// the list name is unknown, when the key is absent, or when the lookup throws, and only
        /// the last case is logged. When nothing matches, FirstOrDefault yields a default pair
        /// whose Value is null, so the null check covers the no-match case. string.Equals compares
        /// ordinally and case-sensitively.
        /// </summary>
        public static ELRALIOComboBoxItem GetComboboxItemForBox(string cbxName, string key)
        {
            try
            {
                if (_Items.ContainsKey(cbxName))
                {
                    var comboboxItemsList = _Items[cbxName];

                    var item = comboboxItemsList.FirstOrDefault(x => x.Key.Equals(key)).Value;
                    if (item != null)
                    {
                        return item;
                    }
                }
            }
            catch (Exception exc)
            {
                ScanLog.err("Error", exc);
            }
            return null;
        }


        /// <summary>
        /// Rebuilds the whole table. It is cleared first, so lists from earlier reads or merges are
        /// gone even when the file is missing, and a missing file leaves the table empty. Controls
        /// that are already filled keep their old entries until reload is called again.
        /// </summary>
        public static void ReadTextFromXml(string xmlFileName, string sprache)
        {
            _Items.Clear();

            if (File.Exists(xmlFileName))
            {
                // Load errors such as malformed XML are not caught here and reach the caller,
                // after the table has already been cleared.
                XDocument document = XDocument.Load(xmlFileName);
                if (document.Root != null)
                    foreach (var element in document.Root.Elements())
                    {
                        // The element name, without namespace, becomes the list name that is
                        // matched against each control's Name.
                        var comboBoxName = element.Name.LocalName;

                        // Without a format attribute, the text is the key and the value joined
                        // together, which is the default branch of the switch below.
                        var textFormat = "KeyValue";

                        if (element.Attribute("format") != null)
                        {
                            var att = element.Attribute("format");
                            if (att != null) textFormat = att.Value;

                        }


                        var dataList = new List<KeyValuePair<string, ELRALIOComboBoxItem>>();

                        foreach (var item in element.Elements("item"))
                        {
                            try
                            {
                                // Items without a Key child are skipped without logging. An empty
                                // Key element gives the key "".
                                if (item.Element("Key") != null)
                                {
                                    var key = item.Element("Key")?.Value;

                                    var value = "";

                                    // The text falls back from the element for the requested
                                    // language to de, then to Value, then to an empty string.
                                    // Example: with sprache "en" and only a de child, the de text
                                    // is used.
                                    if (item.Element(sprache) == null)
                                    {
                                        if (item.Element("de") == null)
                                        {
                                            var valueElement = item.Element("Value");
                                            if (valueElement != null) value = valueElement.Value;
                                        }
                                        else
                                        {
                                            var germanElement = item.Element("de");
                                            if (germanElement != null) value = germanElement.Value;
                                        }
                                    }
                                    else
                                    {
                                        var languageElement = item.Element(sprache);
                                        if (languageElement != null) value = languageElement.Value;
                                    }


                                    ELRALIOComboBoxItem comboItem;

                                    // The format picks the display text. "Value" shows the
                                    // translated text, "Key" shows the key, and anything else
                                    // concatenates the two with no separator: key "12" and text ":
                                    // Damaged box" show "12: Damaged box", which GetItemFromKey
                                    // later splits at the first colon. Format names are
                                    // case-sensitive.
                                    switch (textFormat)
                                    {
                                        case "Value":
                                            comboItem = new ELRALIOComboBoxItem(key, value);
                                            break;
                                        case "Key":
                                            comboItem = new ELRALIOComboBoxItem(key, key);
                                            break;
                                        default:
                                            comboItem = new ELRALIOComboBoxItem(key, key + value);
                                            break;
                                    }

                                    // A non-numeric level, or a flag other than true or false in
                                    // any letter case, throws here. The catch below then logs and
                                    // drops the whole item, and the rest of the list is still
                                    // read. Attribute names are case-sensitive, and only level is
                                    // lower-case.
                                    if (item.Attribute("level") != null)
                                    {
                                        var att = item.Attribute("level");
                                        if (att != null) comboItem.Level = int.Parse(att.Value);
                                    }

                                    if (item.Attribute("FotoRequired") != null)
                                    {
                                        var att = item.Attribute("FotoRequired");
                                        if (att != null) comboItem.FotoRequired = bool.Parse(att.Value);
                                    }

                                    if (item.Attribute("CommentRequired") != null)
                                    {
                                        var att = item.Attribute("CommentRequired");
                                        if (att != null) comboItem.CommentRequired = bool.Parse(att.Value);
                                    }

                                    if (item.Attribute("SignatureRequired") != null)
                                    {
                                        var att = item.Attribute("SignatureRequired");
                                        if (att != null) comboItem.SignatureRequired = bool.Parse(att.Value);
                                    }


                                    if (item.Attribute("MoreLessRequired") != null)
                                    {
                                        var att = item.Attribute("MoreLessRequired");
                                        if (att != null) comboItem.MoreLessRequired = bool.Parse(att.Value);
                                    }

                                    if (item.Attribute("Damaged") != null)
                                    {
                                        var att = item.Attribute("Damaged");
                                        if (att != null) comboItem.Damaged = bool.Parse(att.Value);
                                    }

                                    if (item.Attribute("NoDelivery") != null)
                                    {
                                        var att = item.Attribute("NoDelivery");
                                        if (att != null) comboItem.NoDelivery = bool.Parse(att.Value);
                                    }


                                    if (item.Attribute("Filter") != null)
                                    {
                                        var att = item.Attribute("Filter");
                                        if (att != null) comboItem.Filter = att.Value;
                                    }


                                    if (item.Attribute("TextSearch") != null)
                                    {
                                        var att = item.Attribute("TextSearch");
                                        if (att != null) comboItem.TextSearch = att.Value;
                                    }

                                    if (item.Attribute("Default") != null)
                                    {
                                        var att = item.Attribute("Default");
                                        if (att != null) comboItem.Default = bool.Parse(att.Value);
                                    }

                                    // The pair key repeats comboItem.Key, so lookups can match on
                                    // the pair without reading the item.
                                    dataList.Add(new KeyValuePair<string, ELRALIOComboBoxItem>(key, comboItem));
                                }
                            }
                            catch (Exception e)
                            {
                                // Only the message is logged, so the key of the failing item is
                                // not recorded.
                                ScanLog.err(e.Message);
                            }
                        }

                        // If two top-level elements share a name, the first one read is kept and
                        // later ones are discarded.
                        if (!_Items.ContainsKey(comboBoxName))
                        {
                            _Items.Add(comboBoxName, dataList);
                        }
                    }
            }
        }

        /// <summary>
        /// Overlays a second file on the current table without clearing it, using the same parsing
        /// rules as ReadTextFromXml. Only lists whose name is already present are replaced, and
        /// they are replaced wholesale rather than item by item. Names not loaded before are
        /// ignored, and a missing file changes nothing.
        /// </summary>
        public static void MergeTextFromXml(string xmlFileName, string sprache)
        {
            if (File.Exists(xmlFileName))
            {
                XDocument document = XDocument.Load(xmlFileName);
                if (document.Root != null)
                    foreach (var element in document.Root.Elements())
                    {
                        var comboBoxName = element.Name.LocalName;

                        var textFormat = "KeyValue";

                        if (element.Attribute("format") != null)
                        {
                            var att = element.Attribute("format");
                            if (att != null) textFormat = att.Value;
                        }

                        var dataList = new List<KeyValuePair<string, ELRALIOComboBoxItem>>();

                        foreach (var item in element.Elements("item"))
                        {
                            try
                            {
                                if (item.Element("Key") != null)
                                {
                                    var key = item.Element("Key")?.Value;

                                    var value = "";

                                    if (item.Element(sprache) == null)
                                    {
                                        if (item.Element("de") == null)
                                        {
                                            var valueElement = item.Element("Value");
                                            if (valueElement != null) value = valueElement.Value;
                                        }
                                        else
                                        {
                                            var germanElement = item.Element("de");
                                            if (germanElement != null) value = germanElement.Value;
                                        }
                                    }
                                    else
                                    {
                                        var languageElement = item.Element(sprache);
                                        if (languageElement != null) value = languageElement.Value;
                                    }


                                    ELRALIOComboBoxItem comboItem;

                                    switch (textFormat)
                                    {
                                        case "Value":
                                            comboItem = new ELRALIOComboBoxItem(key, value);
                                            break;
                                        case "Key":
                                            comboItem = new ELRALIOComboBoxItem(key, key);
                                            break;
                                        default:
                                            comboItem = new ELRALIOComboBoxItem(key, key + value);
                                            break;
                                    }

                                    if (item.Attribute("level") != null)
                                    {
                                        var att = item.Attribute("level");
                                        if (att != null) comboItem.Level = int.Parse(att.Value);
                                    }

                                    if (item.Attribute("FotoRequired") != null)
                                    {
                                        var att = item.Attribute("FotoRequired");
                                        if (att != null) comboItem.FotoRequired = bool.Parse(att.Value);
                                    }

                                    if (item.Attribute("CommentRequired") != null)
                                    {
                                        var att = item.Attribute("CommentRequired");
                                        if (att != null) comboItem.CommentRequired = bool.Parse(att.Value);
                                    }

                                    if (item.Attribute("SignatureRequired") != null)
                                    {
                                        var att = item.Attribute("SignatureRequired");
                                        if (att != null) comboItem.SignatureRequired = bool.Parse(att.Value);
                                    }


                                    if (item.Attribute("MoreLessRequired") != null)
                                    {
                                        var att = item.Attribute("MoreLessRequired");
                                        if (att != null) comboItem.MoreLessRequired = bool.Parse(att.Value);
                                    }

                                    if (item.Attribute("Damaged") != null)
                                    {
                                        var att = item.Attribute("Damaged");
                                        if (att != null) comboItem.Damaged = bool.Parse(att.Value);
                                    }

                                    if (item.Attribute("NoDelivery") != null)
                                    {
                                        var att = item.Attribute("NoDelivery");
                                        if (att != null) comboItem.NoDelivery = bool.Parse(att.Value);
                                    }


                                    if (item.Attribute("Filter") != null)
                                    {
                                        var att = item.Attribute("Filter");
                                        if (att != null) comboItem.Filter = att.Value;
                                    }


                                    if (item.Attribute("TextSearch") != null)
                                    {
                                        var att = item.Attribute("TextSearch");
                                        if (att != null) comboItem.TextSearch = att.Value;
                                    }

                                    if (item.Attribute("Default") != null)
                                    {
                                        var att = item.Attribute("Default");
                                        if (att != null) comboItem.Default = bool.Parse(att.Value);
                                    }

                                    dataList.Add(new KeyValuePair<string, ELRALIOComboBoxItem>(key, comboItem));
                                }
                            }
                            catch (Exception e)
                            {
                                ScanLog.err(e.Message);
                            }
                        }

                        // Within one merge file, a repeated element name replaces the earlier
                        // list, so the last one wins, unlike in ReadTextFromXml.
                        if (_Items.ContainsKey(comboBoxName))
                        {
                            _Items.Remove(comboBoxName);
                            _Items.Add(comboBoxName, dataList);
                        }
                    }
            }
        }


        /// <summary>
        /// Refilling before the base call means ParentChanged handlers already see the loaded list.
        /// It also runs when the control is removed from its parent, and a refill drops any current
        /// selection.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            reload();
            base.OnParentChanged(e);
        }

        /// <summary>
        /// Fills with plain strings; the key-based methods below cast items to ELRALIOComboBoxItem
        /// and fail with an invalid cast after this overload.
        /// </summary>
        public void reload(List<string> values)
        {
            Items.Clear();
            foreach (var value in values)
            {
                Items.Add(value);
            }
        }



        /// <summary>
        /// Copies every entry of the list named like the control, in file order. When no list has
        /// this Name, the current items are left untouched rather than cleared.
        /// </summary>
        public void reload()
        {
            if (_Items.ContainsKey(Name))
            {
                Items.Clear();
                foreach (var item in _Items[Name])
                {
                    Items.Add(item.Value);
                }
            }
        }

        /// <summary>
        /// Keeps entries whose Level is at least level. Entries without a level attribute have
        /// Level 0, so reload(0) shows everything and reload(1) hides them. Example: with levels 0,
        /// 1 and 2 and level 1, the last two are kept.
        /// </summary>
        public void reload(int level)
        {
            if (_Items.ContainsKey(Name))
            {
                Items.Clear();
                var list = _Items[Name];
                foreach (var item in list.Where(i => i.Value.Level >= level))
                {
                    Items.Add(item.Value);
                }
            }
        }

        /// <summary>
        /// Keeps entries whose Filter equals filter exactly, compared ordinally and
        /// case-sensitively. Entries without a Filter attribute have null, so only reload(null)
        /// shows them.
        /// </summary>
        public void reload(string filter)
        {
            if (_Items.ContainsKey(Name))
            {
                Items.Clear();
                var list = _Items[Name];
                foreach (var item in list.Where(i => i.Value.Filter == filter))
                {
                    Items.Add(item.Value);
                }
            }
        }

        /// <summary>
        /// Returns the position of the first item with the given key in the control's current list,
        /// or -1. It walks Items rather than the table, so entries hidden by a level or filter
        /// reload are not found.
        /// </summary>
        private int GetIndexFromKey(string key)
        {
            var index = 0;

            foreach (ELRALIOComboBoxItem item in Items)
            {
                if (item.Key == key)
                {
                    return index;
                }
                ++index;
            }
            return -1;
        }

        /// <summary>
        /// Returns true when selection succeeds, and also when the list is empty, in which case
        /// nothing is selected. Null or empty keys return false. When the key is missing,
        /// SelectedIndex is first set to -1, which clears any selection; the thrown
        /// ArgumentOutOfRangeException is then logged and false is returned. Any other exception is
        /// logged and rethrown.
        /// </summary>
        public bool SetItemWithKey(string key)
        {
            if (Items.Count > 0)
            {
                if (key == null)
                {
                    return false;
                }

                if (key == "")
                {
                    return false;
                }

                try
                {
                    SelectedIndex = GetIndexFromKey(key);

                    if (SelectedIndex == -1)
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
                catch (IndexOutOfRangeException ex)
                {
                    ScanLog.err(ex.Message + " on SetItemWithKey " + Name + " Key Not Found " + key);
                    return false;
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    ScanLog.err(ex.Message + " on SetItemWithKey " + Name + " Key Not Found " + key);
                    return false;
                }
                catch (Exception ex)
                {
                    ScanLog.err(ex.Message + " on SetItemWithKey " + Name + " Key Not Found " + key);
                    throw;
                }
            }
            return true;
        }

        /// <summary>
        /// Reverse lookup from displayed text to key over the whole table list, not the filtered
        /// Items. The text must match Value exactly, so under the default format it is the joined
        /// key and text. Returns null when nothing matches, and the indexer throws
        /// KeyNotFoundException when no list has this control's Name.
        /// </summary>
        public string GetKeyFromItem(string item)
        {
            return _Items[Name]
                .Where(kvp => kvp.Value.Value == item)
                .Select(kvp => kvp.Key)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns the part of the entry text after the first colon, trimmed: "12: Damaged box"
        /// gives "Damaged box". With no colon, IndexOf gives -1, so the start is 0 and the whole
        /// text is returned trimmed. An unknown key gives "", and an unregistered Name throws as in
        /// GetKeyFromItem.
        /// </summary>
        public string GetItemFromKey(string key)
        {
            string value = "";
            foreach (var item in _Items[Name])
            {
                if (item.Key == key)
                {
                    value = item.Value.Value.Substring(item.Value.Value.IndexOf(":", StringComparison.CurrentCulture) + 1, item.Value.Value.Length - (item.Value.Value.IndexOf(":", StringComparison.CurrentCulture) + 1));
                    return value.Trim();
                }
            }
            return value;
        }

        /// <summary>
        /// Selects the first current item whose Default flag is set, in list order, and reports
        /// whether one was found. A default hidden by a filtered reload is not considered.
        /// </summary>
        public bool SelectDefaultItem()
        {
            foreach (ELRALIOComboBox.ELRALIOComboBoxItem item in Items)
            {
                if (item.Default)
                {
                    SelectedItem = item;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup as GetComboboxItemForBox, but for this control's Name and without the
        /// try/catch. It returns null for a missing key and throws KeyNotFoundException when no
        /// list has this Name.
        /// </summary>
        public ELRALIOComboBoxItem GetComboBoxItemFromKey(string key)
        {
            return _Items[Name]
                .Where(kvp => kvp.Key == key)
                .Select(kvp => kvp.Value)
                .FirstOrDefault();
        }
    }

}
