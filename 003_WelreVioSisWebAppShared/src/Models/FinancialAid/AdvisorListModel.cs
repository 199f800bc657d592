/*
 * Lists one advisor link: record, person and advisor person ids, nullable name, code and area
 * text, a primary flag, an AddOrReplace string, and a student id list that starts null.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AdvisorListModel
    {
        public int Id { get; set; }
        public int PersonId { get; set; }
        public int AdvisorPersonId { get; set; }
        public string? Name { get; set; }
        public string? Code { get; set; }
        public string? AdvisementArea { get; set; }
        public bool IsPrimary { get; set; }
        public string? AddOrReplace { get; set; }
        public List<int> StudentList { get; set; }
    }
}
