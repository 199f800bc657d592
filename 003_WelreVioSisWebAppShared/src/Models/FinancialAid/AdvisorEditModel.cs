/*
 * Edit data for assigning an advisor to a list of students, with the advisors it may replace.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AdvisorEditModel
    {
        public int Id { get; set; }
        public int PersonId { get; set; }
        public string? Name { get; set; }
        public string? AdvisementArea { get; set; }
        public string? SourceSystemRecordId { get; set; }
        public bool IsPrimary { get; set; }
        public string? AddOrReplace { get; set; }
        /// <summary>
        /// These two lists have no initializer and stay null until a caller sets them.
        /// </summary>
        public List<AdvisorMessage> AdvisorsToReplace { get; set; }
        public List<int> StudentList { get; set; }
    }
    /// <summary>
    /// Pairs a person id with an advisement area; the constructor requires both values.
    /// </summary>
    public class AdvisorMessage
    {
        public AdvisorMessage(int personId, string advisementArea)
        {
            PersonId = personId;
            AdvisementArea = advisementArea;
        }
        public int PersonId { get; set; }
        public string AdvisementArea { get; set; }
    }
}
