/*
 * A list row for one grade level: its id, name and code.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GradeLevelListModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
