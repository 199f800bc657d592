/*
 * Wrapper carrying one action in Data, declared non-null but unset at construction.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class AddUpdateActionModel
    {
        public ActionModel Data { get; set; } = null!;
    }
}
