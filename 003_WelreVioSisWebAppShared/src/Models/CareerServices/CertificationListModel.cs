/*
 * Flattens a certification into one list row, holding grade, student, subject and program as
 * display text beside the student and subject ids.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices;

public class CertificationListModel : ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public string Grade { get; set; }
    public bool IsActive { get; set; }
    public string Notes { get; set; }
    public int StudentId { get; set; }
    public string Student { get; set; }
    /// <summary>
    /// Unlike the edit model's nullable subject id, this one is a plain int and cannot hold null.
    /// </summary>
    public int CertificationSubjectId { get; set; }
    public string CertificationSubject { get; set; }
    public string ProgramCode { get; set; }
    public string ProgramName { get; set; }
}
