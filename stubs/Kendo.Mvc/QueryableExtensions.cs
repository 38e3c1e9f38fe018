// Stand-in for the Telerik UI for ASP.NET Core query extensions: filters, sorts and pages rows as a DataSourceRequest asks.
using System.Text.RegularExpressions;
using Kendo.Mvc.UI;

namespace Kendo.Mvc.Extensions;

public static class QueryableExtensions
{
    public static DataSourceResult ToDataSourceResult<T>(this IEnumerable<T> rows, DataSourceRequest request)
    {
        if (!string.IsNullOrEmpty(request.Filter))
        {
            var tokens = Regex.Matches(request.Filter, "'(?:[^']|'')*'|[()]|[^~()']+").Select(match => match.Value);
            rows = rows.Where(ParseGroup<T>(new Queue<string>(tokens)));
        }
        var list = rows.ToList();
        var total = list.Count;
        foreach (var sort in (request.Sort ?? "").Split('~', StringSplitOptions.RemoveEmptyEntries).Reverse())
        {
            var parts = sort.Split('-');
            var property = typeof(T).GetProperty(parts[0]);
            Func<T, object> key = row => property.GetValue(row);
            list = (parts[1] == "desc" ? list.OrderByDescending(key) : list.OrderBy(key)).ToList();
        }
        if (request.PageSize > 0)
        {
            list = list.Skip((request.Page - 1) * request.PageSize).Take(request.PageSize).ToList();
        }
        return new DataSourceResult { Data = list, Total = total };
    }

    private static Func<T, bool> ParseGroup<T>(Queue<string> tokens)
    {
        var filter = ParseCondition<T>(tokens);
        while (tokens.TryPeek(out var logic) && logic != ")")
        {
            tokens.Dequeue();
            var left = filter;
            var right = ParseCondition<T>(tokens);
            filter = logic == "and" ? row => left(row) && right(row) : row => left(row) || right(row);
        }
        return filter;
    }

    private static Func<T, bool> ParseCondition<T>(Queue<string> tokens)
    {
        var field = tokens.Dequeue();
        if (field == "(")
        {
            var group = ParseGroup<T>(tokens);
            tokens.Dequeue();
            return group;
        }
        var property = typeof(T).GetProperty(field);
        var op = tokens.Dequeue();
        var value = Regex.Replace(tokens.Dequeue(), "^'(.*)'$", "$1").Replace("''", "'");
        return row => Matches(property.GetValue(row)?.ToString(), op, value);
    }

    private static bool Matches(string text, string op, string value)
    {
        var ignoreCase = StringComparison.OrdinalIgnoreCase;
        // Only string tests are handled: gt, gte, lt and lte, which Telerik supports, throw
        // NotSupportedException here, and each value is compared as text rather than converted to
        // the field's type.
        return op switch
        {
            "eq" => string.Equals(text, value, ignoreCase),
            "neq" => !string.Equals(text, value, ignoreCase),
            "startswith" => text?.StartsWith(value, ignoreCase) == true,
            "endswith" => text?.EndsWith(value, ignoreCase) == true,
            "contains" => text?.Contains(value, ignoreCase) == true,
            "doesnotcontain" => text?.Contains(value, ignoreCase) == false,
            "isnull" => text == null,
            "isnotnull" => text != null,
            "isempty" => text == "",
            "isnotempty" => text != "",
            "isnullorempty" => string.IsNullOrEmpty(text),
            "isnotnullorempty" => !string.IsNullOrEmpty(text),
            _ => throw new NotSupportedException("Filter operator " + op)
        };
    }
}
