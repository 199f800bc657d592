/*
 * Tests the Telerik DataSourceRequest extensions that rewrite date filters on DateTimeOffset
 * members, and the helpers that find filters by member. Requests are built from And composites of
 * leaf filters over a row type. That row type has one DateTimeOffset member, one DateTime member
 * and one string member, so each test can show which filters are rewritten and which stay as they
 * were.
 */
using Telerik.DataSource;
using WelreVio.Sis.WebApp.Shared.Extensions.Telerik;
using Xunit;

namespace WelreVio.Tests.Shared;

public class DataSourceFilterTests
{
    /// <summary>
    /// Only EnrolledOn is a DateTimeOffset; Born, a plain DateTime, is expected to keep its filter
    /// unchanged.
    /// </summary>
    private class Row
    {
        public string? Name { get; set; }
        public DateTimeOffset EnrolledOn { get; set; }
        public DateTime Born { get; set; }
    }

    /// <summary>
    /// 10:00 sits inside the day, so any day bound the extension produces differs from the filter
    /// value.
    /// </summary>
    private static readonly DateTime Morning = new(2024, 3, 5, 10, 0, 0);

    private static CompositeFilterDescriptor Composite(params FilterDescriptor[] filters)
    {
        var composite = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.And, FilterDescriptors = new FilterDescriptorCollection() };
        foreach (var filter in filters) composite.FilterDescriptors.Add(filter);
        return composite;
    }

    private static FilterDescriptor Filter(string member, FilterOperator op, object? value) =>
        new() { Member = member, Operator = op, Value = value };

    /// <summary>
    /// Expects exactly one top-level filter and that it is a composite; Single or the cast throws
    /// otherwise.
    /// </summary>
    private static List<FilterDescriptor> Leaves(DataSourceRequest request) =>
        ((CompositeFilterDescriptor)request.Filters.Single()).FilterDescriptors.Cast<FilterDescriptor>().ToList();

    /// <summary>
    /// Each bound moves to an edge of the filtered day, 5 March. "≤ 10:00" becomes "≤ 23:59:59", so
    /// the whole day is kept. "&gt; 10:00" becomes "&gt; 23:59:59", so the whole day is left out.
    /// "&gt;=" and "&lt;" move to midnight instead.
    /// </summary>
    [Theory]
    [InlineData(FilterOperator.IsLessThanOrEqualTo, 23, 59, 59)]
    [InlineData(FilterOperator.IsGreaterThan, 23, 59, 59)]
    [InlineData(FilterOperator.IsGreaterThanOrEqualTo, 0, 0, 0)]
    [InlineData(FilterOperator.IsLessThan, 0, 0, 0)]
    public void Date_bounds_on_DateTimeOffset_members_cover_whole_days(FilterOperator op, int hour, int minute, int second)
    {
        var request = new DataSourceRequest { Filters = new List<IFilterDescriptor> { Composite(Filter("EnrolledOn", op, Morning)) } };

        var result = request.GetDataSourceRequestWithDateTimeOffset(typeof(Row));

        var leaf = Assert.Single(Leaves(result.Data));
        Assert.Equal(op, leaf.Operator);
        Assert.Equal(new DateTime(2024, 3, 5, hour, minute, second), leaf.Value);
        // One offset entry is recorded for the one rewritten leaf, at sequence 0.
        Assert.Equal(0, Assert.Single(result.FilterOffsets).MemberSeq);
    }

    [Fact]
    public void Equality_on_a_day_becomes_a_range_and_other_members_stay()
    {
        var request = new DataSourceRequest
        {
            Filters = new List<IFilterDescriptor>
            {
                Composite(Filter("EnrolledOn", FilterOperator.IsEqualTo, Morning), Filter("Born", FilterOperator.IsEqualTo, Morning)),
                Filter("Name", FilterOperator.Contains, "Ann")
            }
        };

        var result = request.GetDataSourceRequestWithDateTimeOffset(typeof(Row));

        var composite = (CompositeFilterDescriptor)result.Data.Filters[0];
        var leaves = composite.FilterDescriptors.Cast<FilterDescriptor>().ToList();
        Assert.Equal(FilterCompositionLogicalOperator.And, composite.LogicalOperator);
        // Equality on EnrolledOn becomes two leaves: ≥ 5 March 00:00 and < 6 March 00:00. The Born
        // leaf keeps IsEqualTo with the 10:00 value and follows them.
        Assert.Equal(new[] { FilterOperator.IsGreaterThanOrEqualTo, FilterOperator.IsLessThan, FilterOperator.IsEqualTo }, leaves.Select(f => f.Operator));
        Assert.Equal(new object[] { Morning.Date, Morning.Date.AddDays(1), Morning }, leaves.Select(f => f.Value));
        // Only the two leaves made from EnrolledOn get offsets, at sequences 0 and 1.
        Assert.Equal(new[] { 0, 1 }, result.FilterOffsets.Select(o => o.MemberSeq));
        Assert.Equal("Name", ((FilterDescriptor)result.Data.Filters[1]).Member);
    }

    [Fact]
    public void Inequality_on_a_day_matches_outside_it_with_or()
    {
        // The group is expected to switch to Or, with bounds at 5 March and 6 March midnight, so
        // the filter matches anything outside the day.
        var request = new DataSourceRequest { Filters = new List<IFilterDescriptor> { Composite(Filter("EnrolledOn", FilterOperator.IsNotEqualTo, Morning)) } };

        var result = request.GetDataSourceRequestWithDateTimeOffset(typeof(Row));

        var composite = (CompositeFilterDescriptor)result.Data.Filters[0];
        Assert.Equal(FilterCompositionLogicalOperator.Or, composite.LogicalOperator);
        Assert.Equal(new object[] { Morning.Date, Morning.Date.AddDays(1) }, Leaves(result.Data).Select(f => f.Value));
    }

    [Fact]
    public void Null_checks_keep_no_offset_and_types_without_DateTimeOffset_are_left_alone()
    {
        var nullCheck = new DataSourceRequest { Filters = new List<IFilterDescriptor> { Composite(Filter("EnrolledOn", FilterOperator.IsNull, null)) } };
        // A null check still gives a list of offsets, but it is empty.
        Assert.Empty(nullCheck.GetDataSourceRequestWithDateTimeOffset(typeof(Row)).FilterOffsets);

        var untouched = new DataSourceRequest { Filters = new List<IFilterDescriptor> { Composite(Filter("Name", FilterOperator.IsEqualTo, "Ann")) } };
        // string has no DateTimeOffset members, so FilterOffsets is null and Data is the very same
        // request instance.
        var result = untouched.GetDataSourceRequestWithDateTimeOffset(typeof(string));
        Assert.Null(result.FilterOffsets);
        Assert.Same(untouched, result.Data);

        Assert.Throws<ArgumentNullException>(() => untouched.GetDataSourceRequestWithDateTimeOffset(null!));
    }

    [Fact]
    public void Filter_member_is_found_through_the_first_child_of_composites()
    {
        // Holds one child, a composite whose first leaf is on Name. GetFilterMember follows first
        // children down to that leaf, and an empty composite gives null.
        var nested = Composite();
        nested.FilterDescriptors.Add(Composite(Filter("Name", FilterOperator.Contains, "A"), Filter("Born", FilterOperator.IsNull, null)));
        // The second composite starts with Born, so its member counts as Born even though it also
        // holds a Name leaf.
        var filters = new List<IFilterDescriptor> { nested, Composite(Filter("Born", FilterOperator.IsNull, null), Filter("Name", FilterOperator.Contains, "B")), Filter("Name", FilterOperator.StartsWith, "C") };

        Assert.Equal("Name", nested.GetFilterMember());
        Assert.Null(Composite().GetFilterMember());
        Assert.Same(nested, Assert.Single(filters.GetCompositeFiltersForMember("Name")));
        // Counts the nested composite and the plain StartsWith filter.
        Assert.Equal(2, filters.GetFiltersForMember("Name").Count());
        // "B" is found inside the Born-first composite, so every leaf is searched here and not
        // just first children. Sorting removes any dependence on the order of the results.
        Assert.Equal(new[] { "A", "B", "C" }, filters.GetAllFiltersForMember("Name").Cast<FilterDescriptor>().Select(f => f.Value).OrderBy(v => v));
        // AppendFilter returns four filters while the source list keeps its three.
        Assert.Equal(4, filters.AppendFilter(Filter("Born", FilterOperator.IsNull, null)).Count());
        Assert.Equal(3, filters.Count);
    }
}
