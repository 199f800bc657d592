/*
 * Holds one flat attendance row for reporting. It combines student, program, course section, term,
 * status, shift and advisor names with attendance units, times and dates. Every member is a plain
 * auto-property with no logic, so values come only from whoever fills the object.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics;
public class AttendanceQueryModel
{
    /// <summary>
    /// Id is nullable while StudentId is not, so a row can lack its own key, but an unset StudentId
    /// reads as 0.
    /// </summary>
    public int? Id { get; set; }
    public int StudentId { get; set; }
    public string FullName { get; set; }
    public string StudentIdentifier { get; set; }
    public string ProgramName { get; set; }
    public string ProgramCode { get; set; }
    public string CourseName { get; set; }
    public string CourseCode { get; set; }
    public string CourseSection { get; set; }
    public string TermName { get; set; }
    public string TermCode { get; set; }
    public string StudentStatusName { get; set; }
    public string StudentStatusCode { get; set; }
    /// <summary>
    /// Unit counts are nullable decimals: null means no value rather than zero, and fractional
    /// units such as 1.5 stay exact.
    /// </summary>
    public decimal? UnitsAttended { get; set; }
    public decimal? UnitsAbsent { get; set; }
    public decimal? UnitsTotal { get; set; }
    public string Attendance { get; set; }
    public DateOnly? AttendanceDate { get; set; }

    /// <summary>
    /// Time of day is kept apart from AttendanceDate as TimeOnly values, so a reader must combine
    /// them when it needs a full timestamp.
    /// </summary>
    public TimeOnly? StartTime { get; set; }
    public TimeOnly? EndTime { get; set; }
   
    public DateTime? DatePosted { get; set; }
    public DateTime? DateAdded { get; set; }
    public string PostedByName { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? ExpectedCompletionDate { get; set; }
    public DateTime? CompletionDate { get; set; }
    public DateTime? LastDateAttended { get; set; }
    public DateOnly? DateMakeUp { get; set; }
    public string ShiftName { get; set; }
    public string ShiftCode { get; set; }
    public decimal? MakeUpUnits { get; set; }
    public bool? IsMakeUp { get; set; }
    public bool? IsExcused { get; set; }
    public string Comment { get; set; } 
    public string PrimaryInstructor { get; set; }
    public string AdmissionsAdvisor { get; set; }
    public string AcademicsAdvisor { get; set; }
    public string CareerServicesAdvisor { get; set; }
    public string FinancialAidAdvisor { get; set; }
    public string InternationalAdvisor { get; set; }
    public string StudentAccountAdvisor { get; set; }
}
