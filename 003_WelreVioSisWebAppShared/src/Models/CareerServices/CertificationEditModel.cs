/*
 * Carries one student certification for editing. It links the certification to a student, a grade
 * and an optional certification subject by id, alongside display names for each.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices;

public class CertificationEditModel : ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public int GradeId { get; set; }
    public int StudentId { get; set; }
    public int? CertificationSubjectId { get; set; }
    public string CertificationSubject { get; set; }
    public bool IsActive { get; set; }
    public string Student { get; set; }
    /// <summary>
    /// Notes starts as an empty string, so a newly created model holds empty text rather than null.
    /// </summary>
    public string Notes { get; set; } = string.Empty;
}
