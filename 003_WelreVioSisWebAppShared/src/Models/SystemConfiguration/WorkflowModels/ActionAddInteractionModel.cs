/*
 * Settings for a workflow action that adds an interaction: definition and status ids, plus
 * optional department, staff, advisor, due-date count and text fields.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class ActionAddInteractionModel : ActionModel
    {
        /// <summary>
        /// Required on a non-nullable int is met by any value, 0 included, because the property can
        /// never be null.
        /// </summary>
        [Required]
        public int InteractionDefinitionId { get; set; }

        [Required]
        public int InteractionStatusId { get; set; }

        public string? Department { get; set; }

        public int? StaffPersonId { get; set; }

        public int? AdvisorId { get; set; }

        public string? AdvisorAdvisementArea { get; set; }

        public int? DueDateCount { get; set; }

        public string? Subject { get; set; }

        public string? InteractionDetail { get; set; }

        public string? FollowupNotes { get; set; }

    }
}
