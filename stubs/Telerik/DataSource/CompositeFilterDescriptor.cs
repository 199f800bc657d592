// Stand-in for Telerik.DataSource, written from this project's calls.
namespace Telerik.DataSource;

public class CompositeFilterDescriptor : IFilterDescriptor
{
    public FilterCompositionLogicalOperator LogicalOperator { get; set; }
    public FilterDescriptorCollection FilterDescriptors { get; set; } = new FilterDescriptorCollection();
}
