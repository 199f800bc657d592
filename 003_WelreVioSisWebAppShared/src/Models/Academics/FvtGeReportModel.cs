/*
 * Metadata for a stored report file: owning institution, report type, extension, storage
 * identifier, and both the stored and original file names. DateCreated is a DateTimeOffset, so the
 * creation time keeps its UTC offset.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class FvtGeReportModel
    {
        public int Id { get; set; }
        public int InstitutionId { get; set; }
        public string InstitutionName { get; set; }
        public string OPEID { get; set; }
        public string ReportType { get; set; }
        public string Extension { get; set; }
        public string StorageIdentifier { get; set; }
        public string StoredFileName { get; set; }
        public string OriginalFileName { get; set; }
        public DateTimeOffset DateCreated { get; set; }
    }
}
