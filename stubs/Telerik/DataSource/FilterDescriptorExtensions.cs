// Stand-in for Telerik.DataSource, written from this project's calls.
namespace Telerik.DataSource;

public static class FilterDescriptorExtensions
{
    public static IEnumerable<IFilterDescriptor> SelectMemberDescriptors(this IEnumerable<IFilterDescriptor> descriptors)
        => descriptors.SelectMany(d => d is CompositeFilterDescriptor composite ? composite.FilterDescriptors.SelectMemberDescriptors() : new[] { d });
}
