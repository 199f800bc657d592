/*
 * A filter saved on a workflow: the attribute name, display name and data type, a condition type
 * id, and an optional entity descriptor id. The compared values are held as one string or as
 * foreign-key strings.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class WorkflowFilterModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string AttributeName { get; set; }

        public string? AttributeNameDisplay { get; set; }

        public string? AttributeDataType { get; set; }

        public int ConditionTypeId { get; set; }

        public int WorkflowId { get; set; }

        public int? WorkflowEntityDescriptorId { get; set; }

        public virtual string? PropertyValuesString { get; set; }

        public List<string>? PropertyValuesFkString { get; set; }
    }
}
