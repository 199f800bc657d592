/*
 * Links one municipality to a county and state, with flags for deletion and for being selected.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class CountyMunicipalityModel
    {
        public int Id { get; set; }
        public int StateId { get; set; }
        public int CountyId { get; set; }
        public int MunicipalityId { get; set; }
        public bool IsDelete { get; set; }
        public bool Selected { get; set; }
    }
}
