/*
 * Settings for a workflow hold action: a hold reason id, an optional comment and release comment,
 * and an IsRelease flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class ActionAddUpdateHoldModel : ActionModel
    {
        public int HoldReasonId { get; set; }

        public string? Comment { get; set; }

        public string? ReleaseComment { get; set; }

        public bool IsRelease { get; set; }
    }
}
