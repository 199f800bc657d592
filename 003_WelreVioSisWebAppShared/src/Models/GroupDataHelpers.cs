/*
 * Rebuilds Telerik grouped data whose items arrived as raw JSON elements. Each group's items
 * become either nested groups, converted again by recursion, or TGroupItem objects at the leaf
 * level, and the result replaces that group's Items in place.
 */
using System.Text.Json;
using Telerik.DataSource;

namespace WelreVio.Sis.WebApp.Shared.Models;

public static class GroupDataHelpers
{
    /// <summary>
    /// Deserializes a list of Telerik.DataSource.AggregateFunctionsGroup to an equivelant list
    /// whose Items property are typed to TGroupItem
    /// </summary>
    public static List<AggregateFunctionsGroup> DeserializeGroups<TGroupItem>(List<AggregateFunctionsGroup> groups)
    {
        // A null list is returned as null, and an empty list is returned unchanged.
        if (groups is not null)
        {
            for (int i = 0; i < groups.Count; i++)
            {
                var currentGroup = groups[i];
                // Cast requires every item to be a boxed JsonElement, so a list whose items are
                // already typed throws here.
                var itemsAsJe = currentGroup.Items.Cast<JsonElement>().ToList();

                if (currentGroup.HasSubgroups)
                {
                    var items = itemsAsJe.Select(x => JsonSerializer.Deserialize<AggregateFunctionsGroup>(x,
                        new JsonSerializerOptions()
                        {
                            PropertyNameCaseInsensitive = true
                        }))
                        .ToList()
                        .Cast<AggregateFunctionsGroup>()
                        .ToList();

                    // The new subgroups go through the same conversion before being assigned, so
                    // each depth ends with typed leaf items.
                    var subGroups = DeserializeGroups<TGroupItem>(items);
                    currentGroup.Items = subGroups;
                }
                else
                {
                    var items = itemsAsJe.Select(x => JsonSerializer.Deserialize<TGroupItem>(x,
                        new JsonSerializerOptions()
                        {
                            PropertyNameCaseInsensitive = true
                        }))?.ToList();
                    currentGroup.Items = items;
                }
            }
        }

        return groups;
    }

}
