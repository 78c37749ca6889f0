using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace Core.Base
{
    public class XBinding : Binding
    {
        private Dictionary<int, INotifyPropertyChanged> _SourceParts;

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
            this.InitializeXBinding(dataSource, dataMember);
        }

        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, 
                        DataSourceUpdateMode dataSourceUpdateMode) 
            : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled, 
                dataSourceUpdateMode)
        {
            this.InitializeXBinding(dataSource, dataMember);
        }

        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled,
                        DataSourceUpdateMode dataSourceUpdateMode, ControlUpdateMode controlUpdateMode)
            : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled,
                    dataSourceUpdateMode)
        {
            this.ControlUpdateMode = controlUpdateMode;
            this.InitializeXBinding(dataSource, dataMember);
        }

        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, 
                        DataSourceUpdateMode dataSourceUpdateMode, object nullValue)
           : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled, 
                dataSourceUpdateMode, nullValue)
        {
            this.InitializeXBinding(dataSource, dataMember);
        }

        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, 
                        DataSourceUpdateMode dataSourceUpdateMode, object nullValue, string formatString)
           : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled, 
                dataSourceUpdateMode, nullValue, formatString)
        {
            this.InitializeXBinding(dataSource, dataMember);
        }

        public XBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, 
                        DataSourceUpdateMode dataSourceUpdateMode, object nullValue, string formatString,
                        IFormatProvider formatInfo)
            : base(propertyName, new ObjectWrapper(dataSource), "MyObject." + dataMember, formattingEnabled, 
                dataSourceUpdateMode, nullValue, formatString, formatInfo)
        {
            this.InitializeXBinding(dataSource, dataMember);
        }

        private void InitializeXBinding(object dataSource, string dataMember)
        {
            this._SourceParts = new Dictionary<int, INotifyPropertyChanged>();
            
            var sourceNotifier = dataSource as INotifyPropertyChanged;
            if (sourceNotifier!=null)
            {
                this.PathParts = dataMember.Split('.');
                this.UpdateChildProperty(sourceNotifier, 0);
            }

            this.SetTypeSpecificFormat(dataSource, dataMember);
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

                this.ReadValue();
            }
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
