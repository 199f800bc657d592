/*
 * One option under a branch action, linked by ActionBranchId. Its constructor presets the
 * inherited type to BranchOption and sets its name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class ActionBranchOptionModel : ActionModel
    {
        public int ActionBranchId { get; set; }

        public ActionBranchOptionModel()
        {
            ActionType = WorkflowActionTypeEnum.BranchOption;
            Name = "Branch Option";

        }
    }
}
