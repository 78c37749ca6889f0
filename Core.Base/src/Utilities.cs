/*
 * Extension that copies any sequence into a new BindingList, one Add per item, in enumeration
 * order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Base
{
    public static class Utilities
    {
        public static BindingList<T> ToBindingList<T>(this IEnumerable<T> values)
        {
            var result = new BindingList<T>();
            foreach (var item in values)
                result.Add(item);
            return result;
        }
    }
}
