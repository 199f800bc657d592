/*
 * A branch action whose constructor presets the inherited ActionType to Branch and its Name to
 * "Branch".
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class ActionBranchModel : ActionModel
    {
        public ActionBranchModel()
        {
            ActionType = WorkflowActionTypeEnum.Branch;
            Name = "Branch";
        }
    }
}
