// Stand-in for Telerik.DataSource, written from this project's calls.
using System.Text.Json.Serialization;

namespace Telerik.DataSource;

public class GroupDescriptor
{
    public string Member { get; set; }
    [JsonConverter(typeof(TypeNameJsonConverter))]
    public Type MemberType { get; set; }
    public ListSortDirection SortDirection { get; set; }
}
