/*
 * Full campus record for editing: address, tax and identification numbers, time zone, GL map code
 * and SEVIS reporting settings, checked with data annotations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class CampusModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public int InstitutionId { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings false rejects empty and whitespace-only text. Since
        /// Name, Code and TimeZone start as string.Empty, a new instance fails validation until all
        /// three are filled.
        /// </summary>
        [Required(AllowEmptyStrings =false)]
        public string Name {  get; set; }=string.Empty;
        [Required(AllowEmptyStrings =false)]
        public string Code { get; set; } = string.Empty;
        public string TaxpayerId { get; set; }
        public string TccNumber { get; set; }
        public string Address { get; set; }
        public string Address2 {  get; set; }
        public string City {  get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// CountryId is nullable and carries no Required check.
        /// </summary>
        public int? CountryId { get; set; }
        [Required(AllowEmptyStrings =false)]
        public string TimeZone { get; set; }= string.Empty;
        public string GlMapCode {  get; set; }= string.Empty;
        public string SourceSystemRecordId { get; set; }
        /// <summary>
        /// The SEVIS fields below carry no annotations, so validation does not depend on
        /// SendToSevis.
        /// </summary>
        public bool EnableInternationalFields { get; set; }
        public bool SendToSevis { get; set; }
        public string SevisPDSOIdentifier { get; set; }
        public bool RequirePdsoReview { get; set; } = false;
        public int? SevisPDSOResponsibleOfficerId { get; set; }
        public string SevisSchoolCode { get; set; }
        public string SevisSiteName { get; set; }
        public string SevisNotificationFlag { get; set; }
        public string SevisEvProgramName { get; set; }
        public string OPEID { get; set; }

    }
}
