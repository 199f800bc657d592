/*
 * A notification action whose constructor presets the inherited type and name. Message must be
 * supplied, while the sender id and sender role type id are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class ActionNotificationModel : ActionModel
    {

        public ActionNotificationModel() : base()
        {
            ActionType = WorkflowActionTypeEnum.Notification;
            Name = "Send Notification";
        }
        [Required]
        public string Message { get; set; }

        public int? SenderId { get; set; }
        public int? SenderRoleTypeId { get; set; }
    }
}
