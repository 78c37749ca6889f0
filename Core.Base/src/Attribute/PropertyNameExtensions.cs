using System;
using System.Linq.Expressions;

namespace Core.Base.Attribute
{
    /// <summary>
    /// Names a property from a lambda, so PropertyChanged is raised with a checked name:
    /// this.GetPropertyName(() => Location) gives "Location".
    /// </summary>
    public static class PropertyNameExtensions
    {
        public static string GetPropertyName<T>(this object source, Expression<Func<T>> property)
        {
            var body = property.Body as MemberExpression;
            if (body == null)
            {
                var unary = property.Body as UnaryExpression;
                body = unary == null ? null : unary.Operand as MemberExpression;
            }
            if (body == null)
                throw new ArgumentException("The expression names no property.", "property");
            return body.Member.Name;
        }
    }
}
