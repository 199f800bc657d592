// Stand-in for Telerik.DataSource, written from this project's calls.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Telerik.DataSource;

public class TypeNameJsonConverter : JsonConverter<Type>
{
    public override Type Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        => reader.TokenType == JsonTokenType.String ? FromName(reader.GetString()) : null;

    public override void Write(Utf8JsonWriter writer, Type value, JsonSerializerOptions options)
        => writer.WriteStringValue(value.FullName);

    internal static Type FromName(string name) => string.IsNullOrEmpty(name) ? null : Type.GetType(name);
}
