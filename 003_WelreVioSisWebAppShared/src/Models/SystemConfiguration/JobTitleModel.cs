/*
 * Plain job title record with a numeric Id, a Code and a Name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class JobTitleModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
