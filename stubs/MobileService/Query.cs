// Stands in for the data server of the Core programs: the filter expressions of its *Query
// operations, e.g. "it.Client.ID == @ClientID and it.Number == @Number and it.STODateTime is null".
// A filter is clauses joined by "and" (or "&&"); a clause compares a property path of the record ("it.")
// with a parameter (@Name) or a literal by == (or =), != or > (as numbers), or tests it with "is
// null" / "is not null"; member names are matched in any case.
// A path through a missing object has the value null. A member the record does not have is looked
// up on the model object it holds (its Item).
namespace MobileService
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;

    public static class Query
    {
        static readonly Regex Clause = new Regex(@"^\(?\s*it\.([\w.]+)\s*(==|!=|=|>|is not null|is null)\s*(.*?)\s*\)?$", RegexOptions.IgnoreCase);

        public static List<T> Select<T>(IEnumerable<T> records, string filterExpression, IDictionary<string, object> parameters, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            var clauses = string.IsNullOrWhiteSpace(filterExpression)
                ? new string[0]
                : Regex.Split(filterExpression.Trim(), @"\s+and\s+|\s*&&\s*", RegexOptions.IgnoreCase);
            var selected = records.Where(r => clauses.All(c => Matches(r, c, parameters))).ToList();

            if (!string.IsNullOrWhiteSpace(sortExpression))
            {
                var sort = sortExpression.Trim().Split(' ');
                var path = sort[0].StartsWith("it.") ? sort[0].Substring(3) : sort[0];
                selected = sort.Length > 1 && sort[1].Equals("desc", StringComparison.OrdinalIgnoreCase)
                    ? selected.OrderByDescending(r => Value(r, path) as IComparable).ToList()
                    : selected.OrderBy(r => Value(r, path) as IComparable).ToList();
            }

            numberOfRecords = selected.Count;
            IEnumerable<T> page = selected.Skip(skip);
            if (top > 0)
                page = page.Take(top);
            return page.ToList();
        }

        static bool Matches(object record, string clause, IDictionary<string, object> parameters)
        {
            var match = Clause.Match(clause.Trim());
            if (!match.Success)
                throw new ServiceFault("Filter not understood: " + clause);

            var value = Value(record, match.Groups[1].Value);
            var op = match.Groups[2].Value.ToLowerInvariant();
            if (op == "is null")
                return value == null;
            if (op == "is not null")
                return value != null;

            var operand = Operand(match.Groups[3].Value, parameters);
            if (op == ">")
                return value != null && Convert.ToDecimal(value, CultureInfo.InvariantCulture) > Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
            var equal = value == null || operand == null
                ? value == null && operand == null
                : string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), Convert.ToString(operand, CultureInfo.InvariantCulture), StringComparison.Ordinal);
            return op == "!=" ? !equal : equal;
        }

        static object Operand(string text, IDictionary<string, object> parameters)
        {
            if (text.StartsWith("@"))
            {
                object value;
                if (!parameters.TryGetValue(text.Substring(1), out value))
                    throw new ServiceFault("Filter parameter " + text + " missing.");
                return value;
            }
            if (text == "null")
                return null;
            return text.Trim('"', '\'');
        }

        /// <summary>
        /// The value at the property path (e.g. "Client.ID"), or null where the path is missing.
        /// </summary>
        public static object Value(object record, string path)
        {
            var first = path.Split('.')[0];
            var item = record.GetType().GetProperty("Item");
            if (item != null && record.GetType().GetProperty(first, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase) == null)
                record = item.GetValue(record, null);
            var value = record;
            foreach (var name in path.Split('.'))
            {
                if (value == null)
                    return null;
                var type = value.GetType();
                var property = type.GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                if (property != null)
                    value = property.GetValue(value, null);
                else
                {
                    var field = type.GetField(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                    if (field == null)
                        throw new ServiceFault("Filter names an unknown member " + type.Name + "." + name);
                    value = field.GetValue(value);
                }
            }
            return value;
        }
    }
}
