/*
 * Reads the "detail" text and the per-field error lists of a validation problem JSON body.
 */
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models;

public class ValidationProblemDetails
{
    [JsonPropertyName("detail")]
    public string? Detail { get; set; }

    /// <summary>
    /// Starts as an empty dictionary, so a body with no "errors" member leaves it empty rather than
    /// null.
    /// </summary>
    [JsonPropertyName("errors")]
    public IDictionary<string, string[]> Errors { get; set; } = new Dictionary<string, string[]>();
}
