/*
 * Describes a batch response with one data item per record. Each item holds an id and a source
 * system record id, plus either a system exception text or validation problem details.
 * JsonPropertyName fixes the camel-case JSON keys.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Services
{
    public class CrudServiceResponse
    {
      [JsonPropertyName("data")]
      public CrudServiceResponseItem[] Data { get; set; }
    }

    public class CrudServiceResponseItem
    {
      [JsonPropertyName("id")]
      public int Id { get; set; }

      [JsonPropertyName("sourceSystemRecordId")]
      public string SourceSystemRecordId { get; set; }

      [JsonPropertyName("systemException")]
      public string SystemException { get; set; }

      [JsonPropertyName("validationException")]
      public ValidationProblemDetails ValidationException { get; set; }
    }
}
