/*
 * Wrapper carrying an optional trigger of any registered subtype in Data.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class AddTriggerModel
    {
        public TriggerModel? Data { get; set; }
    }
}
