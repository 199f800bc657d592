using WelreVio.Sis.WebApp.Shared.Extensions.Telerik;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using Telerik.DataSource;
using System.Collections.ObjectModel;

namespace WelreVio.Sis.WebApp.Shared.Services
{
    /// <summary>
    /// Rewrites grid date filters on DateTimeOffset members into whole-day ranges and records the
    /// local UTC offset for each rewritten value.
    /// </summary>
    public class FilterDateTimeOffsetBuilder : IFilterDateTimeOffsetBuilder
    {
        /// <summary>
        /// Throws ArgumentNullException when either argument is null, with the parameter name
        /// always given as type.
        /// </summary>
        public QueryFilterModel Build(DataSourceRequest data, Type type)
        {
            if (type == null || data == null)
                throw new ArgumentNullException(nameof(type));

            // Only public instance properties typed DateTimeOffset or DateTimeOffset? are matched.
            List<string> members = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => x.PropertyType == typeof(DateTimeOffset) || x.PropertyType == typeof(DateTimeOffset?)).Select(x => x.Name).ToList();

            // With no filters or no date members the request comes back unchanged and
            // FilterOffsets is null instead of an empty list.
            if (data.Filters == null || members == null || members.Count == 0)
            {
                return new QueryFilterModel
                {
                    Data = data,
                    FilterOffsets = null
                };
            }

            // The sequence number runs across every composite, so each offset can be matched to
            // its filter by position.
            int filterSeq = 0;

            ICollection<IFilterDescriptor> newFilters = new List<IFilterDescriptor>();
            List<FilterOffset> filterOffsets = new List<FilterOffset>();

            //loop through each filter and adjust any date times for the relevant time zone offset
            foreach (IFilterDescriptor filter in data.Filters)
            {
                //one level of nested filters are supported, the Telerik framework could nest filters deeper than this.
                if (filter is CompositeFilterDescriptor root)
                {
                    // A new composite is built so the caller's descriptors are not edited in
                    // place.
                    CompositeFilterDescriptor newCompositeFilter = new CompositeFilterDescriptor()
                    {
                        LogicalOperator = root.LogicalOperator,
                        FilterDescriptors = new FilterDescriptorCollection(),
                    };

                    // The cast expects every child to be a simple FilterDescriptor, so a nested
                    // composite at this level throws InvalidCastException.
                    foreach (FilterDescriptor childFilter in (Collection<IFilterDescriptor>)root.FilterDescriptors)
                    {
                        //filter is a simple filter
                        FilterDescriptor filterDescriptor = new FilterDescriptor()
                        {
                            Member = childFilter.Member,
                            Operator = childFilter.Operator,
                            Value = childFilter.Value,
                        };

                        // Set only for IsEqualTo and IsNotEqualTo, which turn one date filter into
                        // two.
                        FilterDescriptor extraDateFilter = null;
                        CompositeFilterDescriptor notEqualGroup = null;

                        //If the current filter is a DateTimeOffset filter...
                        if (members.Contains(filterDescriptor.Member))
                        {
                            // Each case casts Value to DateTime, so a date filter value of any
                            // other type throws here.
                            switch (filterDescriptor.Operator)
                            {
                                // "After day D" becomes "after D 23:59:59", which excludes the
                                // rest of D; for example 5 March gives > 5 March 23:59:59.
                                case FilterOperator.IsGreaterThan:
                                    filterDescriptor.Value = ((DateTime)filterDescriptor.Value).Date.AddDays(1).AddSeconds(-1);
                                    break;
                                // ">= D" starts at midnight, so all of D is included.
                                case FilterOperator.IsGreaterThanOrEqualTo:
                                    filterDescriptor.Value = ((DateTime)filterDescriptor.Value).Date;
                                    break;
                                // "< D" stops at midnight of D, so none of D is included.
                                case FilterOperator.IsLessThan:
                                    filterDescriptor.Value = ((DateTime)filterDescriptor.Value).Date;
                                    break;
                                // "<= D" runs to D 23:59:59, so all of D is included; fractions of
                                // a second after that are not.
                                case FilterOperator.IsLessThanOrEqualTo:
                                    filterDescriptor.Value = ((DateTime)filterDescriptor.Value).Date.AddDays(1).AddSeconds(-1);
                                    break;
                                case FilterOperator.IsEqualTo:
                                    //Convert to a range from the beginning of the specified date up to the beginning of the next day
                                    filterDescriptor.Operator = FilterOperator.IsGreaterThanOrEqualTo;
                                    // The value is truncated first, so the extra filter below is
                                    // built from the start of the day.
                                    filterDescriptor.Value = ((DateTime)filterDescriptor.Value).Date;
                                    //Add a second filter that goes to just before the end of the day we're trying to be equal to.
                                    extraDateFilter = new FilterDescriptor()
                                    {
                                        Member = filterDescriptor.Member,
                                        Operator = Telerik.DataSource.FilterOperator.IsLessThan,
                                        Value = ((DateTime)filterDescriptor.Value).Date.AddDays(1),
                                    };
                                    // For example 5 March becomes >= 5 March 00:00 and < 6 March
                                    // 00:00.
                                    break;
                                // The two range filters are joined with Or, in their own group when
                                // other children are joined with And.
                                case FilterOperator.IsNotEqualTo:
                                    //Convert the specified date into a range of < and >=
                                    if (root.LogicalOperator == FilterCompositionLogicalOperator.Or || root.FilterDescriptors.Count == 1)
                                        newCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
                                    else
                                        notEqualGroup = new CompositeFilterDescriptor()
                                        {
                                            LogicalOperator = FilterCompositionLogicalOperator.Or,
                                            FilterDescriptors = new FilterDescriptorCollection(),
                                        };

                                    // For example 5 March becomes < 5 March 00:00 or >= 6 March
                                    // 00:00.
                                    filterDescriptor.Operator = FilterOperator.IsLessThan;
                                    filterDescriptor.Value = ((DateTime)filterDescriptor.Value).Date;

                                    //Add a second filter that covers everything from the next day on.
                                    extraDateFilter = new FilterDescriptor()
                                    {
                                        Member = filterDescriptor.Member,
                                        Operator = Telerik.DataSource.FilterOperator.IsGreaterThanOrEqualTo,
                                        Value = ((DateTime)filterDescriptor.Value).Date.AddDays(1),
                                    };
                                    break;
                                case FilterOperator.StartsWith:
                                case FilterOperator.EndsWith:
                                case FilterOperator.Contains:
                                case FilterOperator.DoesNotContain:
                                case FilterOperator.IsNull:
                                case FilterOperator.IsNotNull:
                                case FilterOperator.IsEmpty:
                                case FilterOperator.IsNotEmpty:
                                // Text and emptiness operators keep their original value and still
                                // get an offset recorded below.
                                default:
                                    break;
                            }

                            //If the filter operator is StartsWith, EndsWith, Contains, DoesNotContain, IsNull, IsNotNull, IsEmpty, IsNotEmpty 
                            //then they're not valid for dates.
                            if (filterDescriptor.Operator == FilterOperator.IsNull || filterDescriptor.Operator == FilterOperator.IsNotNull)
                            {
                                //These operators don't have a value so just add the filter
                                newCompositeFilter.FilterDescriptors.Add(filterDescriptor);
                            }
                            else
                            {
                                //This restructured filter will need the offsets to transform the LocalDate back into the original filter
                                //which means that the original filters are altered.  
                                filterOffsets.Add(new FilterOffset
                                {
                                    Member = filterDescriptor.Member,
                                    MemberSeq = filterSeq++,
                                    Offset = TimeZoneInfo.Local.GetUtcOffset((DateTime)filterDescriptor.Value)
                                });
                                // The main filter is added before the extra one so the list order
                                // matches the MemberSeq order.
                                (notEqualGroup ?? newCompositeFilter).FilterDescriptors.Add(filterDescriptor);

                                // The extra filter gets its own offset, since a daylight saving
                                // change can give the next day a different offset.
                                if (extraDateFilter != null)
                                {
                                    //Offsets are added individually because a member could be included in the set of regular filters (the DataSourceRequest.Filter property)
                                    //multiple times.
                                    filterOffsets.Add(new FilterOffset
                                    {
                                        Member = extraDateFilter.Member,
                                        MemberSeq = filterSeq++,
                                        Offset = TimeZoneInfo.Local.GetUtcOffset((DateTime)extraDateFilter.Value)
                                    });

                                    // The extra filter follows the main filter so the offsets stay
                                    // in the same order.
                                    (notEqualGroup ?? newCompositeFilter).FilterDescriptors.Add(extraDateFilter);
                                }

                                if (notEqualGroup != null)
                                {
                                    newCompositeFilter.FilterDescriptors.Add(notEqualGroup);
                                }
                            }
                        }
                        else
                        {
                            //If the current filter isn't of type DateTimeOffset, leave it unchanged in the filter.
                            newCompositeFilter.FilterDescriptors.Add(filterDescriptor);
                        }
                    }

                    newFilters.Add(newCompositeFilter);
                }
                else
                {
                    // Top-level simple filters pass through unchanged and get no offsets, even on
                    // date members.
                    newFilters.Add(filter);
                }
            }

            // This cast works only because newFilters is created as a List.
            data.Filters = (IList<IFilterDescriptor>)newFilters;

            // The request itself is altered and returned; callers need the offsets to read the
            // rewritten values.
            return new QueryFilterModel
            {
                Data = data,
                FilterOffsets = filterOffsets
            };
        }
    }
}
