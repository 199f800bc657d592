/*
 * One group member row giving student and person ids, the applicant name, and program, catalog and
 * campus ids with their names; every id is non-nullable.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGroupMemberListModel
{
    public int StudentId { get; set; }
    public int PersonId { get; set; }
    public string ApplicantName { get; set; }

    public int ProgramId { get; set; }
    public string ProgramName { get; set; }
    public int CatalogId { get; set; }
    public string CatalogName { get; set; }
    public int CampusId { get; set; }
    public string CampusName { get; set; }

}
