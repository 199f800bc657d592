/*
 * A plain id and optional name pair for a selectable type.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class GenericTypeModel
    {
        public int Id { get; set; }

        public string? Name { get; set; }
    }
}
