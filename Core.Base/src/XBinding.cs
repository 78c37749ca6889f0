using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;

namespace Core.Base
{
    public class XBinding : Binding
    {
        private Dictionary<int, INotifyPropertyChanged> _SourceParts;

        private bool _Reading;

        private bool _Writing;

        private string[] PathParts
        {
            get;
            set;
        }

        public XBinding(string propertyName, object dataSource, string dataMember) 
            : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember)
        {
            this.InitializeXBinding(dataSource, dataMember);
        }
        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled) 
            : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled)
        {
            // Kept for ReadValue below (the framework's Binding does not keep it everywhere).
            this.FormattingEnabled = formattingEnabled;
            this.InitializeXBinding(dataSource, dataMember);
        }

        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, 
                        DataSourceUpdateMode dataSourceUpdateMode) 
            : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled, 
                dataSourceUpdateMode)
        {
            // Kept for ReadValue below (the framework's Binding does not keep it everywhere).
            this.FormattingEnabled = formattingEnabled;
            this.InitializeXBinding(dataSource, dataMember);
        }

        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled,
                        DataSourceUpdateMode dataSourceUpdateMode, ControlUpdateMode controlUpdateMode)
            : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled,
                    dataSourceUpdateMode)
        {
            // Kept for ReadValue below (the framework's Binding does not keep it everywhere).
            this.FormattingEnabled = formattingEnabled;
            this.ControlUpdateMode = controlUpdateMode;
            this.InitializeXBinding(dataSource, dataMember);
        }

        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, 
                        DataSourceUpdateMode dataSourceUpdateMode, object nullValue)
           : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled, 
                dataSourceUpdateMode, nullValue)
        {
            // Kept for ReadValue below (the framework's Binding does not keep it everywhere).
            this.FormattingEnabled = formattingEnabled;
            this.InitializeXBinding(dataSource, dataMember);
        }

        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, 
                        DataSourceUpdateMode dataSourceUpdateMode, object nullValue, string formatString)
           : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled, 
                dataSourceUpdateMode, nullValue, formatString)
        {
            // Kept for ReadValue below (the framework's Binding does not keep it everywhere).
            this.FormattingEnabled = formattingEnabled;
            this.InitializeXBinding(dataSource, dataMember);
        }

        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, 
                        DataSourceUpdateMode dataSourceUpdateMode, object nullValue, string formatString,
                        IFormatProvider formatInfo)
            : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled, 
                dataSourceUpdateMode, nullValue, formatString, formatInfo)
        {
            // Kept for ReadValue below (the framework's Binding does not keep it everywhere).
            this.FormattingEnabled = formattingEnabled;
            this.InitializeXBinding(dataSource, dataMember);
        }

        private void InitializeXBinding(object dataSource, string dataMember)
        {
            this._SourceParts = new Dictionary<int, INotifyPropertyChanged>();
            // As on the handheld's binding, a control without a value (a pick list with nothing
            // picked) gives its source null; this framework's Binding gives DBNull, which no
            // model property takes, and the failed write refused the screen's closing.
            this.DataSourceNullValue = null;
            
            var sourceNotifier = dataSource as INotifyPropertyChanged;
            if (sourceNotifier!=null)
            {
                this.PathParts = dataMember.Split('.');
                this.UpdateChildProperty(sourceNotifier, 0);
            }

            this.SetTypeSpecificFormat(dataSource, dataMember);

            // Mono's Binding reads the value as it joins its control and throws what the view
            // model throws; with formatting on, the framework's Binding leaves the control as it
            // is. Such a binding is read by ReadValue alone, when the view model announces a change.
            if (this.FormattingEnabled && !CanRead(dataSource, dataMember))
                this.ControlUpdateMode = ControlUpdateMode.Never;

            if (this.PropertyName == "Enabled")
                this.Parse += this.KeepEnabledOfBusyParent;
        }

        /// <summary>
        /// On the handheld a control's Enabled changes only when it is set itself; here it also
        /// reads false (and is written back) while its form is disabled, e.g. while it processes.
        /// Such a change leaves the source as it is.
        /// </summary>
        private void KeepEnabledOfBusyParent(object sender, ConvertEventArgs e)
        {
            INotifyPropertyChanged source;
            if (this.Control == null || this.Control.Parent == null || this.Control.Parent.Enabled || this.PathParts == null
                || !this._SourceParts.TryGetValue(this.PathParts.Length - 1, out source) || source == null)
                return;
            var property = source.GetType().GetProperty(this.PathParts[this.PathParts.Length - 1]);
            if (property != null)
                e.Value = property.GetValue(source, null);
        }

        private static bool CanRead(object source, string dataMember)
        {
            try
            {
                foreach (var part in dataMember.Split('.'))
                {
                    var property = source == null ? null : source.GetType().GetProperty(part);
                    if (property == null)
                        return true;
                    source = property.GetValue(source, null);
                }
                return true;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                return false;
            }
            catch (System.Reflection.AmbiguousMatchException)
            {
                return true;
            }
        }

        private void SetTypeSpecificFormat(object dataSource, string dataMember)
        {
            if (dataSource != null && !string.IsNullOrEmpty(dataMember))
            {
                var curType = dataSource.GetType();
                var stringParts = dataMember.Split(new char[]{'.'}).ToList();
                while (stringParts.Any())
                {
                    var property = curType.GetProperty(stringParts[0], 
                                   System.Reflection.BindingFlags.Instance 
                                   | System.Reflection.BindingFlags.Public
                                   | System.Reflection.BindingFlags.IgnoreCase);
                    if (property == null)
                        return;
                    curType = property.PropertyType;
                    stringParts.RemoveAt(0);
                }

                // Type decimal?
                if (curType==typeof(decimal?) || curType==typeof(decimal))
                {
                    this.FormatString = "0.####";
                }
            }
        }

        private void UpdateChildProperty(INotifyPropertyChanged source, int level)
        {
            if (this._SourceParts.ContainsKey(level))
            {
                var oldSourcePart = this._SourceParts[level];
                oldSourcePart.PropertyChanged -= SourcePropertyChanged;
                this._SourceParts.Remove(level);
            }
            if (level + 1 < this.PathParts.Length)
            {
                if (source != null)
                {
                    this._SourceParts.Add(level, source);
                    source.PropertyChanged += SourcePropertyChanged;

                    var sourceType = source.GetType();
                    var propertyInfo = sourceType.GetProperty(this.PathParts[level]);
                    if (propertyInfo != null)
                    {
                        var notifyProperty = propertyInfo.GetValue(source, null) as INotifyPropertyChanged;
                        this.UpdateChildProperty(notifyProperty, level + 1);
                        if (notifyProperty != null)
                        {
                            notifyProperty.PropertyChanged += SourcePropertyChanged;
                        }
                    }
                }
                else
                {
                    this.UpdateChildProperty(null, level + 1);
                }
            }
            else
            {
                if (source != null)
                {
                    this._SourceParts.Add(level, source);
                    source.PropertyChanged += SourcePropertyChanged;
                }

                // The control's new value can flow back into the source (a grid's DataSource),
                // whose change would read it again. A change the control's own input wrote is not
                // read back into it: the box keeps what is typed ("35." would read back as "35").
                if (!this._Reading && !this._Writing)
                {
                    this._Reading = true;
                    try
                    {
                        this.RefreshManagers();
                        this.ReadValue();
                    }
                    catch (Exception) when (this.FormattingEnabled)
                    {
                        // As the framework's Binding does with formatting on: a value the source
                        // cannot give at this moment leaves the control as it is.
                    }
                    finally
                    {
                        this._Reading = false;
                    }
                }
            }
        }

        /// <summary>
        /// Under Mono the binding's managers keep the objects of the path they found when it was
        /// bound (a new object along the path is neither read nor written); each is pointed at the
        /// path's present object again, from the top down. The framework's managers have no such
        /// members and follow the path themselves.
        /// </summary>
        private void RefreshManagers()
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var managers = new List<BindingManagerBase>();
            for (var manager = this.BindingManagerBase; manager != null; )
            {
                managers.Insert(0, manager);
                var parent = manager.GetType().GetField("parent", flags);
                manager = parent != null ? parent.GetValue(manager) as BindingManagerBase : null;
            }
            foreach (var manager in managers)
            {
                var refresh = manager.GetType().GetMethod("parent_PositionChanged", flags);
                if (refresh != null)
                    refresh.Invoke(manager, new object[] { null, EventArgs.Empty });
            }
        }

        /// <summary>
        /// The control's value is being written into the source (Parse comes first, BindingComplete
        /// after the write; as the framework's Binding, only with formatting on).
        /// </summary>
        protected override void OnParse(ConvertEventArgs cevent)
        {
            base.OnParse(cevent);
            this._Writing = this.FormattingEnabled;
        }

        protected override void OnBindingComplete(BindingCompleteEventArgs e)
        {
            this._Writing = false;
            base.OnBindingComplete(e);
        }

        private class ObjectWrapper : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            public ObjectWrapper(object obj)
            {
                this.MyObject = obj;
            }

            public object MyObject
            {
                get;
                set;
            }
        }

        private void SourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var notificationObject = sender as INotifyPropertyChanged;

            if (this._SourceParts.ContainsValue(notificationObject)
                && this.PathParts.Contains(e.PropertyName))
            {
                var childProperty = (from x in this._SourceParts where x.Value == sender select x.Key).FirstOrDefault();
                if (childProperty < this.PathParts.Length && e.PropertyName == this.PathParts[childProperty])
                {
                    this.UpdateChildProperty(notificationObject, childProperty);
                }
            }
        }
    }
}
