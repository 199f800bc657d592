/*
 * Grid row for campuses. It adds institution name, city, state, country name, time zone,
 * source-system record id and GL map code to the basic id, name and code.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class CampusListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name {  get; set; }
        public string Code { get; set; }
        public int InstitutionId { get; set; }
        public string InstitutionName { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string CountryName { get; set; }
        public string TimeZone { get; set; }
        public string SourceSystemRecordId { get; set; }
        public string GlMapCode { get; set; }
        [IgnoreColumn]
        public string DisplayName { get; set; }
    }
}
