// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Telerik.DataSource;

namespace Telerik.Blazor.Components;

public class FilterMenuTemplateContext
{
    public CompositeFilterDescriptor FilterDescriptor { get; set; }
}
