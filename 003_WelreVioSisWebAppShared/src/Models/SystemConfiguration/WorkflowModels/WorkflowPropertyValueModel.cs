/*
 * A stored value string tied to an optional workflow filter id; GetValue returns Value unchanged.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class WorkflowPropertyValueModel
    {
        public int Id { get; set; }

        public string Value { get; set; } = null!;

        public int? WorkflowFilterId { get; set; }

        public string GetValue()
        {
            return Value;
        }
    }
}
