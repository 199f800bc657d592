/*
 * Header data of one generated clearinghouse report. It holds the chosen configuration and term,
 * header values, per-type record counts kept as strings, and where the output file is stored.
 * Range annotations reject the id default of 0.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.ClearingHouse
{
    public class ClearingHouseReportModel
    {
        public int Id { get; set; }
        [Range(typeof(int), "1", "2147483647", ErrorMessage = "Required Field")]
        public int ClearingHouseConfigurationId { get; set; }
        [Required(ErrorMessage = "Required Field")]
        public string? Name { get; set; }
        public int? CampusId { get; set; }
        [Range(typeof(int), "1", "2147483647", ErrorMessage = "Required Field")]
        public int TermId { get; set; }
        public string? AcademicTermDH { get; set; }
        public string? StandardReportFlagEH { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date stays at DateOnly.MinValue instead of null.
        /// </summary>
        public DateOnly CertificationDateFH { get; set; }
        public string ReportingLevelGH { get; set; }
        public string RecordTypeAT { get; set; }
        /// <summary>
        /// Counts are stored as text rather than numbers.
        /// </summary>
        public string NbOfFBT { get; set; }
        public string NbOfQCT { get; set; }
        public string NbOfHDT { get; set; }
        public string NbOfLET { get; set; }
        public string NbOfWFT { get; set; }
        public string NbOfGGT { get; set; }
        public string NbOfAHT { get; set; }
        public string NbOfXIT { get; set; }
        public string NbOfDJT { get; set; }
        public string TotalRecordCountKT { get; set; }
        public string? StorageIdentifier { get; set; }
        public string? OriginalFileName { get; set; }
        public string? StoredFileName { get; set; }
        public DateTimeOffset DateAdded { get; set; }
    }

}
