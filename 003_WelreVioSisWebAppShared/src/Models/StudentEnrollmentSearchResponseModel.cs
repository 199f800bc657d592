namespace WelreVio.Sis.WebApp.Shared.Models;

/// <summary>
/// One enrollment row within a person search result.
/// </summary>
public class StudentEnrollmentSearchResponseModel
{
    /// <summary>
    /// LeadEnrollment.Id 
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// LeadEnrollment.StudentId
    /// </summary>
    public int StudentId { get; set; }

    /// <summary>
    /// LeadEnrollment.CampusId 
    /// </summary>
    public int CampusId { get; set; }

    /// <summary>
    /// Program Description
    /// </summary>
    public string ProgramName { get; set; }

    /// <summary>
    /// Program Code
    /// </summary>
    public string ProgramCode { get; set; }

    /// <summary>
    /// Institution Description
    /// </summary>
    public string InstitutionName { get; set; }

    /// <summary>
    /// Institution.Id
    /// </summary>
    public int InstitutionId { get; set; }

    /// <summary>
    /// Institution.CampusDescrip
    /// </summary>
    public string CampusName { get; set; }

    /// <summary>
    /// Institution.CampCode
    /// </summary>
    public string CampusCode { get; set; }

    /// <summary>
    /// Lead.StartTermDescrip
    /// </summary>
    public string StartTermName { get; set; }

    /// <summary>
    /// Lead.StartTermCode
    /// </summary>
    public string StartTermCode { get; set; }

    /// <summary>
    /// Current Status
    /// </summary>
    public string StatusName { get; set; }

    /// <summary>
    /// Current Status1.Code
    /// </summary>
    public string StatusCode { get; set; }

    /// <summary>
    /// Catalog.Descrip
    /// </summary>
    public string CatalogName { get; set; }

    /// <summary>
    /// Catalog.Code
    /// </summary>
    public string CatalogCode { get; set; }

    /// <summary>
    /// Shift.Descrip
    /// </summary>
    public string ShiftName { get; set; }

    /// <summary>
    /// Shift.Code
    /// </summary>
    public string ShiftCode { get; set; }

    /// <summary>
    /// SAPStatus.Descrip
    /// </summary>
    public string SapStatusName { get; set; }

    /// <summary>
    /// SAPStatus.Code
    /// </summary>
    public string SapStatusCode { get; set; }

    /// <summary>
    /// CreditsPrev
    /// </summary>
    public decimal? CreditsComplete { get; set; }

    /// <summary>
    /// LeadEnrollment.TotalTransferHours
    /// </summary>
    public decimal? CreditsTaking { get; set; }

    /// <summary>
    /// OverallGPA (aggregate from related grade postings)
    /// </summary>
    public decimal? OverallGpa { get; set; }

    /// <summary>
    /// Enrollment Status Type Id (StatusName.SysStatusId)
    /// </summary>
    public int StatusTypeId { get; set; }

    /// <summary>
    /// Program CIP Code
    /// </summary>
    public string CipCode { get; set; }

    /// <summary>
    /// Program CIP Name
    /// </summary>
    public string CipName { get; set; }

    /// <summary>
    /// Used to visually represent the enrollment status within the UI
    /// </summary>
    public string StatusStyle { get; set; }
}
