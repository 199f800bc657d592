// Stand-in for Telerik.DataSource, written from this project's calls.
using System.Text.Json.Serialization;

namespace Telerik.DataSource;

[JsonConverter(typeof(FilterDescriptorJsonConverter))]
public interface IFilterDescriptor
{
}
