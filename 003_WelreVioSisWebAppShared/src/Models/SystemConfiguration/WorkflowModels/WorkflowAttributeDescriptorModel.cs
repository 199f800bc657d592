/*
 * Describes one attribute: its display name, name and data type, plus an optional foreign-key
 * table name and schema, all nullable.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class WorkflowAttributeDescriptorModel
    {
        public string? AttributeNameDisplay { get; set; }

        public string? AttributeName { get; set; }

        public string? AttributeDataType { get; set; }

        public string? TableNameFk { get; set; }

        public string? TableSchemaFk { get; set; }
    }
}
