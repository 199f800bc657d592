/*
 * Describes a SEVIS batch file and its rows. The batch holds the file name and storage location,
 * transaction number, export and import times, status and result. It lists one detail per student
 * change, with action, visa type and identifiers.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class SevisBatchDetailModel
    {
        public int Id { get; set; }
        public int SevisStudentChangeId { get; set; }
        public string ActionCode { get; set; }
        public string ActionName { get; set; }
        public string StudentName { get; set; }
        public int StudentId { get; set; }
        public int InternationalStudentId { get; set; }
        public string VisaType { get; set; }
        public string StudentIdentifier {get; set;}
        public string SevisId { get; set; }
        public string SchoolCode { get; set; }
    }

    public class SevisBatchModel
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public string FileStorageLocation { get; set; }
        public string TransactionNumber { get; set; }
        /// <summary>
        /// Export and import times are nullable, so either may be absent.
        /// </summary>
        public DateTimeOffset? DateExported { get; set; }
        public DateTimeOffset? DateImported { get; set; }
        public string Status { get; set; }
        public string StatusName { get; set; }
        public string ResultCode { get; set; }
        public string ResultMessage { get; set; }
        public bool Ev { get; set; }
        /// <summary>
        /// Data starts as an empty list, so it is not null after construction unless reassigned.
        /// </summary>
        public List<SevisBatchDetailModel> Data { get; set; } = new List<SevisBatchDetailModel>();
    }
}
