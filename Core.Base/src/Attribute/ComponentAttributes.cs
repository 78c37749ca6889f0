using System;

namespace Core.Base
{
    /// <summary>
    /// What a view model marked with <see cref="ComponentPatternAttribute"/> stands for.
    /// </summary>
    public enum ComponentTargetType
    {
        Other
    }

    /// <summary>
    /// The kind of a view-model property described by <see cref="ComponentPropertyExtendedAttribute"/>.
    /// </summary>
    public enum ComponentPropertyTypeName
    {
        Validation,
        FetchSingle,
        InputFieldStatus
    }

    /// <summary>
    /// Describes a view-model class: its pattern name and what it targets. Metadata only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ComponentPatternAttribute : System.Attribute
    {
        public ComponentPatternAttribute(string pattern)
        {
            Pattern = pattern;
        }

        public string Pattern { get; private set; }

        public ComponentTargetType Target { get; set; }
    }

    /// <summary>
    /// Describes a view-model property. Metadata only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ComponentPropertyAttribute : System.Attribute
    {
        public string Description { get; set; }
    }

    /// <summary>
    /// Describes a view-model property together with its kind. Metadata only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ComponentPropertyExtendedAttribute : ComponentPropertyAttribute
    {
        public ComponentPropertyExtendedAttribute(ComponentPropertyTypeName typeName)
        {
            TypeName = typeName;
        }

        public ComponentPropertyTypeName TypeName { get; private set; }
    }

    /// <summary>
    /// Marks a view-model method as one of its operations. Metadata only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ComponentMethodAttribute : System.Attribute
    {
    }
}
