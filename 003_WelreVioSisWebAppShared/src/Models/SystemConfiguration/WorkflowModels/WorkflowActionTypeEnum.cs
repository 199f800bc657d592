/*
 * Kinds of workflow action numbered 0 to 10, with Trigger as 0 and so the default value.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public enum WorkflowActionTypeEnum
    {
        Trigger = 0,
        Integration = 1,
        SendEmail = 2,
        Delay = 3,
        Branch = 4,
        BranchOption = 5,
        Notification = 6,
        AddDocument = 7,
        AddInteraction = 8,
        UpdateStudent = 9,
        AddHold = 10
    }
}
