/*
 * A filter condition on one entity attribute. It holds the attribute's name, display name and data
 * type, a condition type id, and an optional foreign-key table and schema. The compared values can
 * be given as one string, a list, or foreign-key strings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class GenericFilterModel
    {
        public int Id { get; set; }

        [Required]
        public string AttributeName { get; set; } = null!;
        public string? AttributeNameDisplay { get; set; }

        [Required]
        public int ConditionTypeId { get; set; }

        [Required]
        public string AttributeDataType { get; set; } = null!;

        public string? TableNameFk { get; set; }

        public string? TableSchemaFk { get; set; }

        public string? PropertyValuesString { get; set; }

        public List<string>? PropertyValues { get; set; }

        public List<string>? PropertyValuesFkString { get; set; }

        /// <summary>
        /// IsComplete is a plain flag; nothing here derives it from the other fields.
        /// </summary>
        public bool IsComplete { get; set; }

        public int WorkflowEntityDescriptorId { get; set; }
    }
}
