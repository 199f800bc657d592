// Stand-in for Telerik.DataSource, written from this project's calls.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Telerik.DataSource;

public class FilterDescriptorJsonConverter : JsonConverter<IFilterDescriptor>
{
    public override IFilterDescriptor Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        using var document = JsonDocument.ParseValue(ref reader);
        return FromElement(document.RootElement);
    }

    public override void Write(Utf8JsonWriter writer, IFilterDescriptor value, JsonSerializerOptions options)
    {
        string Name(string name) => options.PropertyNamingPolicy?.ConvertName(name) ?? name;
        if (value is CompositeFilterDescriptor composite)
        {
            writer.WriteStartObject();
            writer.WritePropertyName(Name("LogicalOperator"));
            JsonSerializer.Serialize(writer, composite.LogicalOperator, options);
            writer.WriteStartArray(Name("FilterDescriptors"));
            foreach (var child in composite.FilterDescriptors)
            {
                if (child == null) writer.WriteNullValue(); else Write(writer, child, options);
            }
            writer.WriteEndArray();
            writer.WriteEndObject();
        }
        else if (value is FilterDescriptor filter)
        {
            writer.WriteStartObject();
            writer.WriteString(Name("Member"), filter.Member);
            writer.WriteString(Name("MemberType"), filter.MemberType?.FullName);
            writer.WritePropertyName(Name("Operator"));
            JsonSerializer.Serialize(writer, filter.Operator, options);
            writer.WritePropertyName(Name("Value"));
            JsonSerializer.Serialize(writer, filter.Value, filter.Value?.GetType() ?? typeof(object), options);
            writer.WriteEndObject();
        }
        else
        {
            writer.WriteNullValue();
        }
    }

    private static IFilterDescriptor FromElement(JsonElement element)
    {
        if (element.ValueKind != JsonValueKind.Object) return null;
        if (TryGet(element, "FilterDescriptors", out var children))
        {
            var composite = new CompositeFilterDescriptor();
            if (TryGet(element, "LogicalOperator", out var logical)) composite.LogicalOperator = ReadEnum<FilterCompositionLogicalOperator>(logical);
            if (children.ValueKind == JsonValueKind.Array)
            {
                foreach (var child in children.EnumerateArray()) composite.FilterDescriptors.Add(FromElement(child));
            }
            return composite;
        }
        var filter = new FilterDescriptor();
        if (TryGet(element, "Member", out var member)) filter.Member = member.ValueKind == JsonValueKind.String ? member.GetString() : null;
        if (TryGet(element, "MemberType", out var memberType) && memberType.ValueKind == JsonValueKind.String) filter.MemberType = TypeNameJsonConverter.FromName(memberType.GetString());
        if (TryGet(element, "Operator", out var op)) filter.Operator = ReadEnum<FilterOperator>(op);
        if (TryGet(element, "Value", out var value)) filter.Value = ReadValue(value, filter.MemberType);
        return filter;
    }

    private static bool TryGet(JsonElement element, string name, out JsonElement value)
    {
        foreach (var property in element.EnumerateObject())
        {
            if (string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase))
            {
                value = property.Value;
                return true;
            }
        }
        value = default;
        return false;
    }

    private static T ReadEnum<T>(JsonElement element) where T : struct, Enum
        => element.ValueKind == JsonValueKind.Number ? (T)Enum.ToObject(typeof(T), element.GetInt32()) : Enum.Parse<T>(element.GetString(), true);

    private static object ReadValue(JsonElement element, Type memberType)
    {
        var type = memberType == null ? null : Nullable.GetUnderlyingType(memberType) ?? memberType;
        switch (element.ValueKind)
        {
            case JsonValueKind.Null:
            case JsonValueKind.Undefined:
                return null;
            case JsonValueKind.True:
            case JsonValueKind.False:
                return element.GetBoolean();
            case JsonValueKind.String:
                if (type == typeof(string)) return element.GetString();
                if ((type == null || type == typeof(DateTime) || type == typeof(DateTimeOffset)) && element.TryGetDateTime(out var date)) return date;
                if (type != null && type.IsEnum) return Enum.Parse(type, element.GetString(), true);
                return element.GetString();
            case JsonValueKind.Number:
                if (type != null && type.IsEnum) return Enum.ToObject(type, element.GetInt64());
                if (type != null && type != typeof(object) && typeof(IConvertible).IsAssignableFrom(type)) return Convert.ChangeType(element.GetDecimal(), type);
                if (element.TryGetInt32(out var number)) return number;
                return element.GetDouble();
            default:
                return element.Clone();
        }
    }
}
