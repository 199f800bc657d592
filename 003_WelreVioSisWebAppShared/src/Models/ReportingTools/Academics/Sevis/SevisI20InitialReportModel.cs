/*
 * Holds the settings and output of one SEVIS I-20 initial report run. Program and student group
 * filters each exist twice, as a JSON string and as a list. StringToList copies the string form
 * into the list form.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics.International;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.Sevis
{
    public class SevisI20InitialReportModel
    {
        public int Id { get; set; }
        [Required]
        public string Name { get; set; }
        [Range(typeof(int), "1", "2147483647", ErrorMessage = "Sevis Configuration is required")]
        public int SevisConfigurationId { get; set; }
        public string? BatchId { get; set; }
        public bool PrintForm { get; set; }
        [Required]
        public string? SevisUserIdSubmittingBatch { get; set; }
        [Required]
        public string? SevisUserIdForEachStudentRecord { get; set; }
        public DateOnly? MinimumStartDate { get; set; }
        public DateOnly? MaximumStartDate { get; set; }
        public int? StartTermId { get; set; }
        public string? ProgramIdListJsonString { get; set; }
        /// <summary>
        /// Both lists start empty, but StringToList replaces them.
        /// </summary>
        public List<int>? ProgramIdList { get; set; } = new List<int>();
        public string? StudentGroupIdListJsonString { get; set; }
        public List<int>? StudentGroupIdList { get; set; } = new List<int>();
        public USInternationalType SevisReportType { get; set; }
        public DateOnly DateGenerated { get; set; }
        public string? StorageIdentifier { get; set; }
        public string? OriginalFileName { get; set; }
        public string? StoredFileName { get; set; }
        public int NbOfStudents { get; set; }
        public DateTimeOffset DateAdded { get; set; }

        /// <summary>
        /// Deserializes both JSON strings and overwrites both lists; for example "[3,7]" becomes a
        /// list of 3 and 7. A null string makes JsonSerializer throw, and the JSON text "null" sets
        /// the list to null.
        /// </summary>
        public void StringToList()
        {
            ProgramIdList = JsonSerializer.Deserialize<List<int>>(ProgramIdListJsonString);
            StudentGroupIdList = JsonSerializer.Deserialize<List<int>>(StudentGroupIdListJsonString);
        }
    }

}
