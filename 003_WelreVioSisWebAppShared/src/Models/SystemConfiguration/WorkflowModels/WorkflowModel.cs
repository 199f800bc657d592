/*
 * Workflow header data for create and update through BaseCrudModel and ICrudModel: the type,
 * entity descriptor, start action id and type, names, module display name, institution and code.
 */
using WelreVio.Sis.Shared.Models;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class WorkflowModel : BaseCrudModel, ICrudModel
    {
        public WorkflowModel()
        {
            Name = WorkflowName;
            // A newly constructed workflow starts with the inherited IsActive flag set to false.
            IsActive = false;
        }

        public int Id { get; set; }

        public int WorkflowTypeId { get; set; }

        /// <summary>
        /// Required on a non-nullable int accepts 0, so it does not by itself force a descriptor
        /// choice.
        /// </summary>
        [Required]
        public int WorkflowEntityDescriptorId { get; set; }

        public int? ActionStartId { get; set; }

        public int ActionStartType { get; set; }

        public string? WorkflowName { get; set; }
        public string? EntityName { get; set; }
        public string? NameDisplay { get; set; }

        public string? ModuleNameDisplay { get; set; }

        public string? Name { get; set; }

        public int InstitutionId { get; set; }

        /// <summary>
        /// Code starts as an empty string rather than null.
        /// </summary>
        public string Code { get; set; } = string.Empty;
    }
}
