/*
 * An empty class whose only member is an empty parameterless constructor.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class WorkflowEnumTypes
    {
        public WorkflowEnumTypes()
        {
        }
    }
}
