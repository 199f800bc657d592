/*
 * Job type lookup entry with a name, a code and an active flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices
{
    public class JobTypeModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool IsActive { get; set; }
    }
}
