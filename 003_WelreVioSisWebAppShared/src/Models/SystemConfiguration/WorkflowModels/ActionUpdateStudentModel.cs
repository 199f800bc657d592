/*
 * A workflow action that sets one attribute. AttributeName is required, while the data type,
 * display name, value and foreign-key value name are optional strings.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class ActionUpdateStudentModel : ActionModel
    {
        [Required]
        public string AttributeName { get; set; }
        public string? AttributeDataType { get; set; }
        public string? AttributeNameDisplay { get; set; }
        public string? AttributeValue { get; set; }
        public string? AttributeFkValueName { get; set; }
    }
}
