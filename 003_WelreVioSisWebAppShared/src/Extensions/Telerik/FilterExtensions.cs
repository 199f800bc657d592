/*
 * Queries and extends collections of Telerik filter descriptors by the data member they apply to.
 * GetFilterMember finds a descriptor's member by following the first child of nested composites
 * down to a plain FilterDescriptor. The lookup methods match on that result, after first narrowing
 * the collection to composite descriptors or to the library's member descriptors.
 */
using Telerik.DataSource;

namespace WelreVio.Sis.WebApp.Shared.Extensions.Telerik;

public static class FilterExtensions
{
    public static IEnumerable<CompositeFilterDescriptor> GetCompositeFiltersForMember(
        this IEnumerable<IFilterDescriptor> filtersCollection, string member)
    {
        var compositeFilters = filtersCollection
            .OfType<CompositeFilterDescriptor>();

        var matchingFilters = GetFiltersForMember(compositeFilters, member);

        return matchingFilters.Cast<CompositeFilterDescriptor>();
    }
    
    public static IEnumerable<IFilterDescriptor> GetAllFiltersForMember(
        this IEnumerable<IFilterDescriptor> filtersCollection, string member)
    {
        var memberFilters = filtersCollection
            .SelectMemberDescriptors();

        var matchingFilters = GetFiltersForMember(memberFilters, member);

        return matchingFilters;
    }

    
    public static IEnumerable<IFilterDescriptor> GetFiltersForMember(
        this IEnumerable<IFilterDescriptor> filtersCollection, string member)
    {
        var matchingFilters = filtersCollection
            .Where(filter => filter.GetFilterMember() == member) ?? new List<IFilterDescriptor>();

        return matchingFilters;
    }


    public static IEnumerable<IFilterDescriptor> AppendFilter(
        this IEnumerable<IFilterDescriptor> filtersCollection, FilterDescriptor newFilter)
    {
        return filtersCollection.Append(newFilter);
    }

    public static string? GetFilterMember(this IFilterDescriptor filter)
    {
        var current = filter;
        // Only first children are followed, so a composite whose first child filters Name counts
        // as a Name filter. An empty or null child list ends the walk with null.
        while (current is not FilterDescriptor
               && current is CompositeFilterDescriptor compositeFilter)
        {
            current = compositeFilter.FilterDescriptors?
                .ElementAtOrDefault(0);
        }

        return (current as FilterDescriptor)?
            .Member;
    }
}
