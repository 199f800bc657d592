/*
 * One member row of a student group, giving the student's person and student ids and identifier,
 * plus program, catalog, campus, institution and status, each as an id with a name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentGroupMemberListModel
    {
        public int PersonId { get; set; }
        public int StudentId { get; set; }
        public string StudentName { get; set; }
        public int ProgramId { get; set; }
        public string ProgramName { get; set; }

        public int CatalogId { get; set; }
        public string CatalogName { get; set; }
        public int CampusId { get; set; }
        public string CampusName { get; set; }
        public string InstitutionName { get; set; }
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public string StudentIdentifier { get; set; }
        /// <summary>
        /// A plain flag set by whoever fills the row; nothing here computes it.
        /// </summary>
        public bool HasPendingRequests { get; set; }
    }
}
