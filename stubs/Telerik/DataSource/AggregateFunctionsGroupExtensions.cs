// Stand-in for Telerik.DataSource, written from this project's calls.
using System.Text.Json;

namespace Telerik.DataSource;

public static class AggregateFunctionsGroupExtensions
{
    public static List<AggregateFunctionsGroup> DeserializeGroups<TItem>(this List<AggregateFunctionsGroup> groups)
    {
        var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        foreach (var group in groups ?? new List<AggregateFunctionsGroup>())
        {
            var items = (group.Items ?? Array.Empty<object>()).Cast<object>().ToList();
            if (group.HasSubgroups)
            {
                group.Items = items.Select(x => x is JsonElement e ? e.Deserialize<AggregateFunctionsGroup>(options) : (AggregateFunctionsGroup)x).ToList().DeserializeGroups<TItem>();
            }
            else
            {
                group.Items = items.Select(x => x is JsonElement e ? e.Deserialize<TItem>(options) : (TItem)x).ToList();
            }
        }
        return groups;
    }
}
