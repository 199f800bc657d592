// Stand-in for Telerik.DataSource, written from this project's calls.
using System.Text.Json.Serialization;

namespace Telerik.DataSource;

public class FilterDescriptor : IFilterDescriptor
{
    public string Member { get; set; }
    [JsonConverter(typeof(TypeNameJsonConverter))]
    public Type MemberType { get; set; }
    public FilterOperator Operator { get; set; }
    public object Value { get; set; }
}
