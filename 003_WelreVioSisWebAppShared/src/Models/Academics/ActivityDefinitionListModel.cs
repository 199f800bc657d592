/*
 * A list row for one activity definition: its id and display name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class ActivityDefinitionListModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
