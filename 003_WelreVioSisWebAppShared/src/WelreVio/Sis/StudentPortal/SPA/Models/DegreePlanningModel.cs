/*
 * Shapes degree planning data for the student portal. DegreePlanningModel holds a program's credit
 * and GPA figures and its categories, and each category holds its courses.
 * DegreePlanningAcademicYear groups terms, and each term again holds courses, so one course type
 * serves both the requirement view and the term-by-term view.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.StudentPortal.SPA.Models;

public class DegreePlanningModel
{
    public string ProgramName { get; set; }
    public int ProgramId { get; set; }
    public decimal CreditsRequired { get; set; }
    public decimal CreditsComplete { get; set; }
    public decimal OverallGpa { get; set; }
    public decimal IntitutionalGpa { get; set; }
    public string ClockOrCredit { get; set; }
    /// <summary>
    /// Categories and the course lists below start empty rather than null.
    /// </summary>
    public ICollection<DegreePlanningCategoryModel> Categories { get; set; } = new List<DegreePlanningCategoryModel>();
}

public class DegreePlanningCategoryModel
{
    public int ProgramCategoryId { get; set; }
    public string Name { get; set; }
    public int Id { get; set; }
    public decimal CreditHours { get; set; }
    public int CourseCount { get; set; }
    public ICollection<DegreePlanningCourseModel> Courses { get; set; } = new List<DegreePlanningCourseModel>();
    /// <summary>
    /// Categories start expanded.
    /// </summary>
    public bool Expanded { get; set; } = true;
}

public class DegreePlanningCourseModel
{
    public string Name { get; set; }
    public string Code { get; set; }
    public int Id { get; set; }
    public decimal CreditHours { get; set; }
    public bool IsSelected { get; set; }
    /// <summary>
    /// Planned, recommended and registered term ids are independent and may each be null, while
    /// TermName is a single string beside them.
    /// </summary>
    public int? PlannedTermId { get; set; }
    public int? RecommendedTermId { get; set; }
    public int? RegisteredTermId { get; set; }
    public string TermName { get; set; }
    public string Status { get; set; }
    public int? EquivalentCourseId { get; set; }
    public string EquivalentCourseCode { get; set; }
    public int StudentId { get; set; }
}

public class DegreePlanningAcademicYear
{
    public string Name { get; set; }
    public int Id { get; set; }
    /// <summary>
    /// CreditsTaking is a stored figure, and nothing here sums it from the terms or courses, so
    /// whatever fills the collections must also set it.
    /// </summary>
    public decimal CreditsTaking { get; set; }
    public ICollection<DegreePlanningTermModel> Terms { get; set; } = new List<DegreePlanningTermModel>();
}

public class DegreePlanningTermModel
{
    public string Name { get; set; }
    public int Id { get; set; }
    public DateTimeOffset StartDate { get; set; }
    public decimal CreditsTaking { get; set; }
    public ICollection<DegreePlanningCourseModel> Courses { get; set; } = new List<DegreePlanningCourseModel>();
}
