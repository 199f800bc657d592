/*
 * Holds one custom field value for one record of an entity, with nullable reference annotations
 * enabled for this type only. Beside the text FieldValue it has typed int, bool, decimal, DateTime
 * and DateTimeOffset properties, which hold their type's default until set.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;
#nullable enable
public class DataEntityCustomFieldValueEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string? EntityName { get; set; }
    public int RecordId { get; set; }
    public string? RecordName { get; set; }
    public int DataEntityCustomFieldDefinitionId { get; set; }
    public string? DataEntityCustomFieldDefinitionName { get; set; }
    public string? FieldValue { get; set; }
    public string? SourceSystemRecordId { get; set; }
    public int FieldIntValue { get; set; }
    public bool FieldBoolValue { get; set; }
    public decimal FieldDecimalValue { get; set; }
    public DateTime FieldDateTimeValue { get; set; }
    public DateTimeOffset FieldDateTimeOffsetValue { get; set; }
    public string? Name { get; set; }
    public string? Code { get; set; }
}
#nullable disable
