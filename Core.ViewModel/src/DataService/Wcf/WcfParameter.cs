namespace Core.ViewModel.DataService.Wcf
{
    using System;

    /// <summary>
    /// A named parameter of a service call, with its type and direction.
    /// </summary>
    public class WcfParameter
    {
        public string Name { get; set; }

        public object Value { get; set; }

        public Type Type { get; set; }

        public WcfParameterDirection Direction { get; set; }

        public bool IsIn
        {
            get { return Direction == WcfParameterDirection.In || Direction == WcfParameterDirection.InOut; }
        }

        public bool IsOut
        {
            get { return Direction == WcfParameterDirection.Out || Direction == WcfParameterDirection.InOut; }
        }

        /// <summary>
        /// An in-parameter whose type is taken from its value.
        /// </summary>
        public WcfParameter(string name, object value)
            : this(name, value, value == null ? typeof(object) : value.GetType(), WcfParameterDirection.In)
        {
        }

        public WcfParameter(string name, object value, Type type, WcfParameterDirection direction)
        {
            Name = name;
            Value = value;
            Type = type;
            Direction = direction;
        }
    }
}
