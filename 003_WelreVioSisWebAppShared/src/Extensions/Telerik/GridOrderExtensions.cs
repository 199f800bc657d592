/*
 * Sorts a Telerik grid on one member and direction by building a new grid state holding just that
 * sort descriptor and applying it asynchronously.
 */
using Telerik.Blazor.Components;
using Telerik.DataSource;

namespace WelreVio.Sis.WebApp.Shared.Extensions.Telerik;

public static class GridOrderExtensions
{
    public static async Task SortBy<T>(this TelerikGrid<T> grid, string sortBy, ListSortDirection direction)
    {
        var sortOrder = new GridState<T>
        {
            SortDescriptors = new List<SortDescriptor>
            {
                new SortDescriptor
                {
                    Member = sortBy,
                    SortDirection = direction
                }
            }
        };
        await grid.SetStateAsync(sortOrder);
    }
}
