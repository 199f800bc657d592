/*
 * Response listing, per student, whether their I-20 initial data is valid, with a message.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.Sevis
{
    public class GenerateSevisI20InitialDataCommandResponse : GenericCommandResponse
    {
        /// <summary>
        /// Starts empty, so an empty result is an empty list rather than null.
        /// </summary>
        public List<StudentI20DataModel> Data { get; set; } = new();
    }

    public class StudentI20DataModel
    {
        public int StudentId { get; set; }
        public string? StudentName { get; set; }
        public string? StudentIdentifier { get; set; }
        public bool IsValid { get; set; }
        public string? Message { get; set; }
    }
}
