// Stand-in for Telerik.DataSource, written from this project's calls.
using System.Collections;
using System.Text.Json;

namespace Telerik.DataSource.Extensions;

public static class DataSourceQuery
{
    public static object GetValue(object item, string member)
    {
        if (string.IsNullOrEmpty(member)) return item;
        foreach (var name in member.Split('.'))
        {
            if (item == null) return null;
            item = item.GetType().GetProperty(name)?.GetValue(item);
        }
        return item;
    }

    public static Type GetMemberType(Type type, string member)
    {
        foreach (var name in (member ?? "").Split('.', StringSplitOptions.RemoveEmptyEntries))
        {
            type = type?.GetProperty(name)?.PropertyType;
        }
        return type;
    }

    public static IEnumerable<T> Filter<T>(IEnumerable<T> source, IEnumerable<IFilterDescriptor> filters)
    {
        var list = (filters ?? Enumerable.Empty<IFilterDescriptor>()).Where(f => f != null).ToList();
        return list.Count == 0 ? source : source.Where(item => list.All(f => Matches(item, f)));
    }

    public static bool Matches(object item, IFilterDescriptor descriptor) => descriptor switch
    {
        CompositeFilterDescriptor composite => composite.FilterDescriptors.Count == 0
            || (composite.LogicalOperator == FilterCompositionLogicalOperator.Or
                ? composite.FilterDescriptors.Any(f => f == null || Matches(item, f))
                : composite.FilterDescriptors.All(f => f == null || Matches(item, f))),
        FilterDescriptor filter => Matches(GetValue(item, filter.Member), filter.Operator, filter.Value),
        _ => true
    };

    private static bool Matches(object left, FilterOperator op, object right)
    {
        if (right is JsonElement element) right = element.ValueKind == JsonValueKind.Null ? null : element.ToString();
        var text = left?.ToString() ?? "";
        var search = right?.ToString() ?? "";
        switch (op)
        {
            case FilterOperator.IsNull: return left == null;
            case FilterOperator.IsNotNull: return left != null;
            case FilterOperator.IsEmpty: return left != null && text.Length == 0;
            case FilterOperator.IsNotEmpty: return text.Length > 0;
            case FilterOperator.Contains: return text.Contains(search, StringComparison.OrdinalIgnoreCase);
            case FilterOperator.DoesNotContain: return !text.Contains(search, StringComparison.OrdinalIgnoreCase);
            case FilterOperator.StartsWith: return text.StartsWith(search, StringComparison.OrdinalIgnoreCase);
            case FilterOperator.EndsWith: return text.EndsWith(search, StringComparison.OrdinalIgnoreCase);
        }
        if (left == null || right == null)
        {
            var same = left == null && right == null;
            return op == FilterOperator.IsEqualTo ? same : op == FilterOperator.IsNotEqualTo && !same;
        }
        var compared = Compare(left, right);
        return op switch
        {
            FilterOperator.IsEqualTo => compared == 0,
            FilterOperator.IsNotEqualTo => compared != 0,
            FilterOperator.IsLessThan => compared < 0,
            FilterOperator.IsLessThanOrEqualTo => compared <= 0,
            FilterOperator.IsGreaterThan => compared > 0,
            _ => compared >= 0
        };
    }

    public static int Compare(object left, object right)
    {
        if (left == null || right == null) return left == null ? (right == null ? 0 : -1) : 1;
        if (left is string || right is string && !(left is IConvertible || left is DateTimeOffset))
            return string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase);
        try
        {
            if (left is DateTimeOffset offset)
                return offset.CompareTo(right is DateTimeOffset o ? o : new DateTimeOffset(Convert.ToDateTime(right)));
            if (left.GetType() != right.GetType())
                right = left is Enum ? (right is string s ? Enum.Parse(left.GetType(), s, true) : Enum.ToObject(left.GetType(), right)) : Convert.ChangeType(right, left.GetType());
            return Comparer.Default.Compare(left, right);
        }
        catch (Exception)
        {
            return string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase);
        }
    }

    public static IEnumerable<T> Sort<T>(IEnumerable<T> source, IEnumerable<SortDescriptor> sorts)
    {
        IOrderedEnumerable<T> ordered = null;
        var comparer = Comparer<object>.Create(Compare);
        foreach (var sort in sorts ?? Enumerable.Empty<SortDescriptor>())
        {
            Func<T, object> key = x => GetValue(x, sort.Member);
            var descending = sort.SortDirection == ListSortDirection.Descending;
            ordered = ordered == null
                ? (descending ? source.OrderByDescending(key, comparer) : source.OrderBy(key, comparer))
                : (descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
        }
        return ordered ?? source;
    }

    public static List<AggregateFunctionsGroup> Group<T>(IEnumerable<T> source, IList<GroupDescriptor> groups, int level = 0)
    {
        var descriptor = groups[level];
        var keys = source.GroupBy(x => GetValue(x, descriptor.Member)).ToList();
        var comparer = Comparer<object>.Create(Compare);
        var ordered = descriptor.SortDirection == ListSortDirection.Descending ? keys.OrderByDescending(g => g.Key, comparer) : keys.OrderBy(g => g.Key, comparer);
        return ordered.Select(g => new AggregateFunctionsGroup
        {
            Member = descriptor.Member,
            Key = g.Key,
            HasSubgroups = level + 1 < groups.Count,
            Items = level + 1 < groups.Count ? Group(g, groups, level + 1) : g.ToList()
        }).ToList();
    }
}
