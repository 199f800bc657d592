/*
 * Pairs a workflow action type from WorkflowActionTypeEnum with an optional name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class ActionModel
    {
        public WorkflowActionTypeEnum ActionType { get; set; }

        public string? Name { get; set; }
    }
}
