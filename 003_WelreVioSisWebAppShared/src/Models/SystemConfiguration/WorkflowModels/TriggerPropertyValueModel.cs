/*
 * A stored value string tied to an optional trigger id; GetValue returns Value unchanged.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class TriggerPropertyValueModel
    {
        public int Id { get; set; }

        public string Value { get; set; } = null!;

        public int? TriggerId { get; set; }

        public string GetValue()
        {
            return Value;
        }
    }
}
