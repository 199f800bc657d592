/*
 * Carries one row of transfer-credit batch detail as plain strings. Each property has a
 * DisplayName label that code reading component metadata can show as a heading.
 */
using System.ComponentModel;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.BatchProcessJsonModels
{
    public class TransferCreditsBatchDetailJson : IBatchDetailJson
    {
        [DisplayName("To Institution")]
        public string ToInstitutionCode { get; set; }
        [DisplayName("From Institution")]
        public string FromInstitutionCode { get; set; }
        [DisplayName("Subject")]
        public string Subject { get; set; }
        [DisplayName("Transfer Code")]
        public string TransferCode { get; set; }
        /// <summary>
        /// Hours and grade are kept as strings, so the row holds whatever text was supplied,
        /// numeric or not.
        /// </summary>
        [DisplayName("Credit Hours")]
        public string CreditHours { get; set; }
        [DisplayName("Clock Hours")]
        public string ClockHours { get; set; }
        [DisplayName("Minimum Grade")]
        public string MinimumGrade { get; set; }
        [DisplayName("Course Code")]
        public string CourseCode { get; set; }
        /// <summary>
        /// Errors is a plain string alongside the data fields of the same row.
        /// </summary>
        [DisplayName("Errors")]
        public string Errors { get; set; }
    }
}
