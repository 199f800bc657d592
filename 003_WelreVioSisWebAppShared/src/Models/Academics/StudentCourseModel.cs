/*
 * Holds one student's course record: ids for the student, course, section and terms; hours in
 * credit, clock and continuing-ed units, with course values and minimums and maximums beside them;
 * grade, status, retake and audit flags; dates and override switches; selectable sections; and a
 * change history. StudentCourseChangeLogModel is the entry type of that history, and each entry
 * records a status with the previous status, a comment, a person and a date.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
	public class StudentCourseModel
	{
		public int Id { get; set; }
		public int StudentId { get; set; }
		public int? StudentTermCourseSectionId { get; set; }
		/// <summary>
		/// The record's own hours are stored separately from CourseCreditHours and the Minimum and
		/// Maximum figures further down; nothing in this type keeps them within that range.
		/// </summary>
		public decimal CreditHours { get; set; }
		public decimal ClockHours { get; set; }
		public decimal ContinuingEdUnits { get; set; }
		public int? EffortLevel { get; set; }
		public int? ClassHoursPerWeek { get; set; }
		public int? StudyTimePerWeek { get; set; }
		public int? LabTime { get; set; }
		public int CourseId { get; set; }
		/// <summary>
		/// Non-nullable strings default to empty rather than null, except ClockOrCredit and
		/// TermNameAndStartDate, which have no initializer and start null.
		/// </summary>
		public string CourseName { get; set; } = string.Empty;
		public string CourseCode { get; set; } = string.Empty;
		public int? TermCourseSectionId { get; set; }
		public int? TermCourseSectionStatusId { get; set; }
		public int? GradeScaleId { get; set; }
		public string? SelectedGradeScale { get; set; }
		public string Status { get; set; } = string.Empty;
		public string StatusName { get; set; } = string.Empty;
		public int CampusId { get; set; }
		public string CampusName { get; set; } = string.Empty;
		public string TermName { get; set; } = string.Empty;
		public string TermCode { get; set; } = string.Empty;
		public string SectionCode { get; set; } = string.Empty;
		public DateTime? StartDate { get; set; }
		public string ClockOrCredit { get; set; }
		public int? RegisteredTermId { get; set; }
		public int? PlannedTermId { get; set; }
		public int? RecommendedTermId { get; set; }
		public bool IsRequired { get; set; }
		public bool ShowCourseSectionOptions { get; set; }
		/// <summary>
		/// Both lists start empty, not null, unless reassigned.
		/// </summary>
		public List<TcsSummaryInfo> AvailableTermCourseSections { get; set; } = new List<TcsSummaryInfo>();
		public string Comment { get; set; } = "";
		public List<StudentCourseChangeLogModel> ChangeLogs { get; set; } = new List<StudentCourseChangeLogModel>();
		public decimal? NumericGrade { get; set; }
		public int? LetterGradeId { get; set; }
		public string? LetterGrade { get; set; }
		public string? PrimaryFaculty { get; set; }
		public int StudentCourseOriginTypeId { get; set; }
		public bool EnableRetake { get; set; }
		public bool CanRetake { get; set; }
		public bool AllowAudits { get; set; }
		public bool IsAudit { get; set; }
		public DateOnly? TermStartDate { get; set; }
		public DateOnly? TermEndDate { get; set; }
		public DateTime? LastDateAttended { get; set; }
		public string TermNameAndStartDate { get; set; }
		public DateTimeOffset DateAdded { get; set; }
		/// <summary>
		/// The status date is held both as DateOnly and as DateTimeOffset; nothing here keeps the
		/// two in step.
		/// </summary>
		public DateOnly? StatusDateOnly { get; set; }
		public DateTimeOffset? StatusDate { get; set; }
		public decimal  CourseCreditHours { get; set; }
		public decimal  MinimumCreditHours { get; set; }
		public decimal  MaximumCreditHours { get; set; }
		public decimal CourseClockHours { get; set; }
		public decimal MinimumClockHours { get; set; }
		public decimal MaximumClockHours { get; set; }
		public decimal CourseContinuingEdUnits { get; set; }
		public decimal MinimumContinuingEdUnits { get; set; }
		public decimal MaximumContinuingEdUnits { get; set; }
		public bool OverrideRequisteChecks { get; set; }
		public bool OverrideRegistrationHold { get; set; }
		public int? EquivalentCourseId { get; set; }
		public string? EquivalentCourseCode { get; set; }
	}

	public class StudentCourseChangeLogModel
	{
		public int StudentTermCourseSectionId { get; set; }
		public int PersonId { get; set; }
		/// <summary>
		/// The change-log strings have no initializer, so they are null until set.
		/// </summary>
		public string Status { get; set; }
		public string PreviousStatus { get; set; }
		public string Comment { get; set; }
		public string PersonName { get; set; }
		public System.DateTimeOffset DateAdded { get; set; }
		public string? StatusReasonCode { get; set; }
		public string? StatusReasonName { get; set; }
	}
}
