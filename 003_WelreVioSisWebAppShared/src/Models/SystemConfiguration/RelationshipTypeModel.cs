/*
 * Holds only an id and a name for one list entry.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class RelationshipTypeModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
