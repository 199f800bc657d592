// Stand-in for Telerik.DataSource, written from this project's calls.
using System.Collections.ObjectModel;

namespace Telerik.DataSource;

public class FilterDescriptorCollection : Collection<IFilterDescriptor>
{
}
