/*
 * An email-sending action whose constructor presets the SendEmail type and its name. The subject
 * line and body are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class ActionSendEmailModel : ActionModel
    {
        public ActionSendEmailModel() : base()
        {
            ActionType = WorkflowActionTypeEnum.SendEmail;
            Name = "Send Email";
        }

        /// <summary>
        /// Required alone would accept 0 for an int, so the range from 1 is what rejects an
        /// unselected email definition.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Select an Email Definition")]
        public int EmailDefinitionId { get; set; }

        public string? SubjectLine { get; set; }

        public string? EmailBody { get; set; }
    }
}
