/*
 * Holds one flat grade row for reporting. It joins student names and identifiers with course,
 * program, term, status, grade level, shift and advisor names, final and midterm grades, and GPA
 * figures. Every member is a plain auto-property with no logic. Grades and GPAs are nullable
 * doubles, so a row can carry a course that has no grade posted yet, while the audit and retake
 * flags always have a value.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics;
public class GradeQueryModel
{
    public int StudentId { get; set; }
    public string FullName { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string StudentIdentifier { get; set; }
    public string CourseName { get; set; }
    public string CourseCode { get; set; }
    public string ProgramName { get; set; }
    public string ProgramCode { get; set; }

    public string StartTerm { get; set; }
    public string TermName { get; set; }
    public string TermCode { get; set; }
    public string LetterGradeName { get; set; }
    public string LetterGradeCode { get; set; }
    public double? NumericGrade { get; set; }
    public string MidtermLetterGradeName { get; set; }
    public string MidtermLetterGradeCode { get; set; }
    public DateTime? MidTermDateTimeGradePosted { get; set; }
    public string MidTermGradeComments { get; set; }
    public double? MidTermNumericGrade { get; set; }
    public DateTime? DateTimeGradePosted { get; set; }
    public DateTime? EndDate { get; set; }
    /// <summary>
    /// IsAudit and IsRetake are plain bools, so a row with no value for them reads as false rather
    /// than unknown.
    /// </summary>
    public bool IsAudit { get; set; }
    public bool IsRetake { get; set; }
    public double? StudentOverallGpa { get; set; }
    public string StudentStatusName { get; set; }
    public string StudentStatusCode { get; set; }
    public string GradeLevelName { get; set; }
    public string GradeLevelCode { get; set; }
    public string ShiftName { get; set; }
    public string ShiftCode { get; set; }

    public DateTime? StartDate { get; set; }
    public DateTime? ExpectedCompletionDate { get; set; }
    public DateTime? CompletionDate { get; set; }

    /// <summary>
    /// Term-level GPA, numeric grade and grade-point figures sit beside the course-level grades on
    /// the same row, and nothing here derives one from another.
    /// </summary>
    public double? TermGPA { get; set; }
    public double? TermCumulativeGpa { get; set; }
    public double? TermNumericGrade { get; set; }
    public double? TermCumulativeNumericGrade { get; set; }
    public double? TermCumulativeGradePoints { get; set; }
    public string CourseSection { get; set; }
    public string PrimaryInstructor { get; set; }
    public string AdmissionsAdvisor { get; set; }
    public string AcademicsAdvisor { get; set; }
    public string CareerServicesAdvisor { get; set; }
    public string FinancialAidAdvisor { get; set; }
    public string InternationalAdvisor { get; set; }
    public string StudentAccountAdvisor { get; set; }
    public string Comment { get; set; }
}
