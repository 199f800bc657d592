/*
 * Describes one term of use by id and name, with an optional description, a Scope string and an
 * optional expiration date.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class TermOfUseDetailModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string? Description { get; set; }
        public string Scope { get; set; }
        public DateTime? ExpirationDate { get; set; }
    }
}
