/*
 * One SSCR record flagged with errors, plus its corrected data and who last changed it.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;


namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public class SSCRErrorCorrectionModel
    {
        public int Id { get; set; }
        public int SSCRProcessId { get; set; }
        public string RecordType { get; set; }
        /// <summary>
        /// The structured error list starts empty, while ListOfErrors below has no initializer and
        /// stays null until set.
        /// </summary>
        public List<SSCRErrorCodeModel> ListOfErrorsModel { get; set; } = new();
        public List<string> ListOfErrors { get; set; }
        /// <summary>
        /// Starts as a plain SSCRModel; assigning a subclass such as SSCR001Model lets JSON carry
        /// its record-specific fields through the "JsonType" discriminator.
        /// </summary>
        public SSCRModel NewDataModel { get; set; } = new();
        public bool IsDataUpdated { get; set; } = false;
        public int? UpdatedByPersonId { get; set; }
        public string UpdatedByPersonName { get; set; }
        public DateTimeOffset DateLastModified { get; set; }
        public string StudentCurrentSSN { get; set; }
        public string BundleRejectedFlag { get; set; }
    }
}
