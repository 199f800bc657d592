/*
 * Holds the editable fields of one interaction with a person, along with data-annotation rules.
 * Those rules reject an unselected person, definition or status and a blank subject before the
 * model is used. It implements ICrudModel and is the edit type that both interactions service
 * interfaces pass to add, get and update calls.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class InteractionEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Department { get; set; }
        public int? StaffPersonId { get; set; }
        public int? AdvisorId { get; set; }
        public string AdvisorAdvisementArea { get; set; }
        
        /// <summary>
        /// An int that was never set stays 0, which falls below the range minimum of 1, so this
        /// message appears until a student or applicant is picked.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "Select a Student/Applicant")]
        public int PersonId { get; set; }
        public DateTimeOffset DateScheduled { get; set; }
        public DateTimeOffset? DueDate { get; set; }
        public DateTimeOffset? DateCompleted { get; set; }
        /// <summary>
        /// With AllowEmptyStrings false, a null, empty or whitespace-only subject fails validation
        /// even though the property type is nullable.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string? Subject { get; set; }
        public string InteractionDetail { get; set; }
        public string FollowupNotes { get; set; }
        /// <summary>
        /// Required cannot fail on a non-nullable int, so the Range check is what rejects the
        /// default 0.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Definition is required")]
        public int InteractionDefinitionId { get; set; }
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Status is required")]
        public int InteractionStatusId { get; set; }
        public DateTimeOffset StatusDate { get; set; }
        public int? InteractionResultId { get; set; }
        public int StudentId { get; set; }
        public int? SequenceId { get; set; }
        public int? GroupId { get; set; }
        public int[] PeopleIds { get; set; }
        public InteractionEditModel()
        {
            
        }
    }

    
}
