/*
 * Wraps an integer array, empty by default, and ToString renders it as JSON.
 */
using System.Text.Json;

namespace WelreVio.Sis.WebApp.Shared.Extensions;

public class JsonDataValues
{
    public int[] Data { get; set; } = new int[0];

    public override string ToString()
    {
        return JsonSerializer.Serialize<JsonDataValues>(this);
    }
}
