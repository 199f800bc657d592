/*
 * Form and status data for one SSCR processing run. It tracks the user-submitted and
 * system-generated files, certification dates and the configuration used. The constructor fills in
 * two dates from the local clock.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;


namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public class SSCRProcessModel
    {
        public int Id { get; set; }
        [Required]
        public string Name { get; set; }
        public DateOnly DateClosed { get; set; }
        public BatchProcessStatusEnum BatchProcessStatus { get; set; }
        /// <summary>
        /// Range on the enum rejects its zero value, so a process type must be picked.
        /// </summary>
        [Range(1, int.MaxValue)]
        [Required]
        public SSCRProcessTypeEnum ProcessType { get; set; }
        public string? StorageIdentifierSubmitedByUser { get; set; }
        public string? OriginalFileNameSubmitedByUser { get; set; }
        public string? StoredFileNameSubmitedByUser { get; set; }
        public DateOnly? DateSentByUser { get; set; }
        public string? StorageIdentifierGeneratedBySytem { get; set; }
        public string? OriginalFileNameSubmitedGeneratedBySytem { get; set; }
        public string? StoredFileNameSubmitedGeneratedBySytem { get; set; }
        public DateOnly? DateOfCertification { get; set; }
        public int ProcessedByPersonId { get; set; }
        public bool IncludeNewStudentsInTheFile { get; set; }
        public int SSCRConfigurationId { get; set; }
        public bool IsThisBeingProcessedDuringTheVacation { get; set; }
        [Required]
        public DateOnly DateOfPreviousCertification { get; set; }

        /// <summary>
        /// Defaults use DateTime.Now, the local clock where the object is built. An object built on
        /// day D gets D minus 60 days as the previous certification date and D as the sent date.
        /// </summary>
        public SSCRProcessModel()
        {
            DateOfPreviousCertification = DateOnly.FromDateTime(DateTime.Now.AddDays(-60));

            DateSentByUser = DateOnly.FromDateTime(DateTime.Now);
        }
    }
}
