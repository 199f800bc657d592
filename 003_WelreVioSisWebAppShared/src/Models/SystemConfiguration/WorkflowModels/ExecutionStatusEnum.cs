/*
 * Workflow execution outcome: in progress, failed or succeeded, numbered from 1.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public enum ExecutionStatusEnum
    {
        INPROGRESS = 1,
        FAILED = 2,
        SUCCESS = 3
    }
}
