/*
 * Declares a workflow model class that has no members.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class WorkflowEntityDescriptorModel
    {
    }
}
