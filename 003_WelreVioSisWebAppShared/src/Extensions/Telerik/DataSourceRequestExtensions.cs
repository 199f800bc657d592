/*
 * Rewrites the filters of a Telerik DataSourceRequest so that comparisons on DateTimeOffset
 * properties of a given type compare whole days, and records the local UTC offset of each
 * rewritten date value. Only filters inside top-level composite descriptors are rewritten, and
 * top-level simple descriptors pass through as they are. The result pairs the request, whose
 * Filters list is replaced, with FilterOffset entries numbered in the order the date filters were
 * emitted, so offsets can be matched to filters by that sequence.
 */
using System.Reflection;
using Telerik.DataSource;
using Telerik.DataSource.Extensions;

namespace WelreVio.Sis.WebApp.Shared.Extensions.Telerik;

public static class DataSourceRequestExtensions
{
    /// <summary>
    /// Get DataSourceRequest with Date Filter Modification
    /// </summary>
    /// <param name="data">DataSourceRequest data</param>
    /// <param name="type">Type to inspect for DateTimeOffests props</param>
    /// <returns>Telerik DataSourceRequest, list of FilterOffset for the modified date filters</returns>
    public static QueryFilterModel GetDataSourceRequestWithDateTimeOffset(this DataSourceRequest data, Type type)
    {
        if (type == null || data == null) throw new ArgumentNullException(nameof(type));

        // get list of DateTimeOffset props
        var dateTimeOffsetProps = type.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(x => x.PropertyType == typeof(DateTimeOffset) || x.PropertyType == typeof(DateTimeOffset?)).Select(x => x.Name).ToList();

        // When nothing can be rewritten, data comes back untouched with FilterOffsets set to null
        // rather than an empty list.
        if (data.Filters == null || dateTimeOffsetProps == null || dateTimeOffsetProps.Count == 0)
            return new QueryFilterModel
            {
                Data = data,
                FilterOffsets = null
            };

        // One counter for the whole request, starting at 0, so sequence numbers keep rising across
        // all composites.
        int memberSeq = 0;

        var newFilterDescriptor = new List<IFilterDescriptor>();

        List<FilterOffset> filterOffsets = new List<FilterOffset>();

        foreach (var filterDescriptor in data.Filters)
        {
            if (filterDescriptor is CompositeFilterDescriptor)
            {
                var compositeFilterDescriptor = (CompositeFilterDescriptor)filterDescriptor;

                var newCompositeFilterDescriptor = new CompositeFilterDescriptor
                {
                    LogicalOperator = compositeFilterDescriptor.LogicalOperator,
                    FilterDescriptors = new FilterDescriptorCollection()
                };

                // The foreach casts each child to FilterDescriptor, so composites must hold only
                // simple descriptors here.
                foreach (FilterDescriptor filter in compositeFilterDescriptor.FilterDescriptors)
                {

                    // A copy is changed instead of the caller's descriptor, and the copy goes into
                    // a new composite.
                    var filterObj = new FilterDescriptor()
                    {
                        Member = filter.Member,
                        Operator = filter.Operator,
                        Value = filter.Value
                    };

                    // fd is the second bound that equality and inequality need, and orGroup is set
                    // only for an inequality inside an And composite with siblings.
                    FilterDescriptor? fd = null;
                    CompositeFilterDescriptor? orGroup = null;

                    // The match is an exact, case-sensitive compare of Member with property names.
                    // The operators below cast Value to DateTime, so a date value must arrive as a
                    // boxed DateTime.
                    if (dateTimeOffsetProps.Contains(filterObj.Member))
                    {
                        switch (filterObj.Operator)
                        {
                            case FilterOperator.IsLessThanOrEqualTo: 
                                    // A value on day D at 14:30 becomes D 23:59:59, so the whole
                                    // of day D matches.
                                    filterObj.Value = ((DateTime)filterObj.Value).Date.AddDays(1).AddSeconds(-1); // inclusive
                                break;
                            case FilterOperator.IsGreaterThanOrEqualTo:
                                // D 14:30 becomes D 00:00, so earlier times on day D match too.
                                filterObj.Value = ((DateTime)filterObj.Value).Date;
                                break;
                            case FilterOperator.IsLessThan:
                                // D 14:30 becomes D 00:00, which excludes every time on day D.
                                filterObj.Value = ((DateTime)filterObj.Value).Date;
                                break;
                            case FilterOperator.IsGreaterThan: 
                                // D 09:00 becomes D 23:59:59, so matches start with the next day.
                                filterObj.Value = ((DateTime)filterObj.Value).Date.AddDays(1).AddSeconds(-1); // exclude all values within the day in filter
                                break;
                            case FilterOperator.IsEqualTo:
                                // Equality on day D becomes the pair >= D 00:00 and < D+1 00:00.
                                filterObj.Operator = FilterOperator.IsGreaterThanOrEqualTo; // convert to >= start of day
                                filterObj.Value = ((DateTime)filterObj.Value).Date;
                                fd = new FilterDescriptor()
                                {
                                    Member = filterObj.Member,
                                    Operator = FilterOperator.IsLessThan // add Filter Descriptor < start of next day
                                };
                                // This bound is built from the already truncated value, so it is
                                // exactly midnight of the next day.
                                fd.Value = ((DateTime)filterObj.Value).Date.AddDays(1);
                                break;
                            case FilterOperator.IsNotEqualTo:
                                // The two conditions are joined with Or, so that < start of day or
                                // >= next day matches everything outside the day; in an And composite
                                // with other filters they are grouped in their own Or composite.
                                if (compositeFilterDescriptor.LogicalOperator == FilterCompositionLogicalOperator.And && compositeFilterDescriptor.FilterDescriptors.Count > 1)
                                {
                                    // The group is added at once, so it keeps the position of the
                                    // original filter among its siblings.
                                    orGroup = new CompositeFilterDescriptor
                                    {
                                        LogicalOperator = FilterCompositionLogicalOperator.Or,
                                        FilterDescriptors = new FilterDescriptorCollection()
                                    };
                                    newCompositeFilterDescriptor.FilterDescriptors.Add(orGroup);
                                }
                                else
                                    newCompositeFilterDescriptor.LogicalOperator = FilterCompositionLogicalOperator.Or; // add Logical operator Or (< or >=)
                                filterObj.Operator = FilterOperator.IsLessThan;
                                filterObj.Value = ((DateTime)filterObj.Value).Date;
                                fd = new FilterDescriptor()
                                {
                                    Member = filterObj.Member,
                                    Operator = FilterOperator.IsGreaterThanOrEqualTo
                                };
                                // Inequality on day D becomes < D 00:00 or >= D+1 00:00.
                                fd.Value = ((DateTime)filterObj.Value).Date.AddDays(1);
                                break;
                        }

                        // Null checks carry no date, so they get no offset entry. Every other
                        // operator on a date member, including ones the switch leaves as they are,
                        // gets an offset and needs a DateTime value.
                        if ((filterObj.Operator == FilterOperator.IsNull || filterObj.Operator == FilterOperator.IsNotNull)) // verify default date filter (Null check, is blank) and add to flter descriptor collection
                        {
                            newCompositeFilterDescriptor.FilterDescriptors.Add(filterObj);
                        }
                        else
                        {
                            // GetUtcOffset uses the server's local zone at the rewritten value, so
                            // under daylight saving the offsets of D 00:00 and D+1 00:00 can
                            // differ.
                            filterOffsets.Add(new FilterOffset
                            {
                                Member = filterObj.Member,
                                MemberSeq = memberSeq++,
                                Offset = TimeZoneInfo.Local.GetUtcOffset((DateTime)filterObj.Value) // get local timezone offset of the filter value
                            });
                            (orGroup?.FilterDescriptors ?? newCompositeFilterDescriptor.FilterDescriptors).Add(filterObj);
                            if (fd != null)
                            {
                                // This entry comes right after the one for filterObj. So if the
                                // first date filter is an equality, it gets MemberSeq 0 and its
                                // added bound gets 1.
                                filterOffsets.Add(new FilterOffset
                                {
                                    Member = fd.Member,
                                    MemberSeq = memberSeq++,
                                    Offset = TimeZoneInfo.Local.GetUtcOffset((DateTime)fd.Value)
                                });
                                (orGroup?.FilterDescriptors ?? newCompositeFilterDescriptor.FilterDescriptors).Add(fd); // adding the additional filter to the inner filter
                            }
                        }
                    }
                    else
                        newCompositeFilterDescriptor.FilterDescriptors.Add(filterObj);

                }
                
                // The rebuilt composite takes the place of the original in the new list.
                newFilterDescriptor.Add(newCompositeFilterDescriptor);
            }
            else
                newFilterDescriptor.Add(filterDescriptor);
        }

        // The caller's request is changed in place, and Data below is the same instance.
        data.Filters = newFilterDescriptor;

        return new QueryFilterModel
        {
            Data = data,
            FilterOffsets = filterOffsets
        };
    }
}

/// <summary>
/// FilterOffsets is null when nothing was rewritten, and an empty list when the composites held
/// only null checks or members that are not dates.
/// </summary>
public class QueryFilterModel
{
    public DataSourceRequest Data { get; set; }
    public List<FilterOffset> FilterOffsets { get; set; }
}

public class FilterOffset
{
    public string Member { get; set; }
    /// <summary>
    /// Taken from the shared counter, so two filters on the same member still get different
    /// numbers.
    /// </summary>
    public int MemberSeq { get; set; } 
    public TimeSpan Offset { get; set; }
}
