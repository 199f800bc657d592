/*
 * Holds one student's enrollment detail for display: identity and contact values, id and name
 * pairs for program, campus, term, catalog and other lookups, hour and grade totals, and a set of
 * nullable dates. The read-only Text properties build display strings from the stored values on
 * each read, so they always match the current setters and nothing is cached. Missing DateOnly
 * values, PercentAttended and DateEnrolled become an empty string. The other DateTime values are
 * passed, still nullable, to the ToDisplayString extension. Gpas and Advisors start as empty
 * lists, so a new instance can be enumerated without a null check.
 */
using System;
using System.Collections.Generic;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentDetailModel
    {
        public int PersonId { get; set; }
        /// <summary>
        /// Nullable, so a student without a portal user is shown as null rather than zero.
        /// </summary>
        public int? PortalUserId { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string FirstName { get; set; }
        public string PreferredName { get; set; }
        public string LastName { get; set; }
        
        public string EmailAddress { get; set; }
        public string PersonalEmailAddress { get; set; }
        
        public string StudentIdentifier { get; set; }

        public int ProgramId { get; set; }
        public int DegreeId { get; set; }
        public int CampusId { get; set; }
        public int InstitutionId { get; set; }
        public int StartTermId { get; set; }
        public int CatalogId { get; set; }
        /// <summary>
        /// Unlike the other ids here, FeeScheduleId is nullable, so a student may have no fee
        /// schedule while FeeScheduleName is a separate string.
        /// </summary>
        public int? FeeScheduleId { get; set; }
        public int ShiftId { get; set; }
        public int GradeLevelId { get; set; }

        public string ProgramName { get; set; }
        public string ProgramClockOrCredit { get; set; }
        public string DegreeName { get; set; }
        public string CampusName { get; set; }
        public string StartTermName { get; set; }
        public string StatusName { get; set; }
        public string StudentStatusName { get; set; }
        public string CatalogName { get; set; }
        public string FeeScheduleName { get; set; }
        public string ShiftName { get; set; }
        public string GradeLevelName { get; set; }
        public string GradeScaleName { get; set; }
        
        public int StatusTypeId { get; set; }
        public int StatusId { get; set; }
        public int GradeScaleId { get; set; }

        public decimal HoursAttempted { get; set; }
        public decimal HoursEarned { get; set; }
        public decimal HoursTaking { get; set; }
        /// <summary>
        /// Nullable, so PercentAttendedText below returns an empty string when no percentage is
        /// known.
        /// </summary>
        public decimal? PercentAttended { get; set; }
        public string CurrentTermName { get; set; }
        public decimal Gpa { get; set; }
        public string SapStatusName { get; set; }
        public string AcademicStandingStatusName { get; set; }
        public string CurrentEnrollmentLevel { get; set; }

        public DateTime? DateEnrolled { get; set; }
        public DateTime? ExpectedStartDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? LastDateAttended { get; set; }
        public DateTime? ExpectedCompletionDate { get; set; }
        public DateTime? CompletionDate { get; set; }
        /// <summary>
        /// WithdrawalDate and the dates after it are DateOnly, unlike the DateTime values above;
        /// their Text properties use DateOnly.ToShortDateString.
        /// </summary>
        public DateOnly? WithdrawalDate { get; set; }
        
        public DateOnly? OriginalExpectedStartDate { get; set; }
        public DateOnly? OriginalOverallExpectedStartDate { get; set; }
        public DateOnly? OriginalExpectedCompletionDate { get; set; }
        public DateOnly? OriginalOverallExpectedCompletionDate { get; set; }

        public DateTime? DateConfirmedDisclosureAndConsent { get; set; }
        
        public DateOnly? LOAStartDate { get; set; }
        public DateOnly? LOAEndDate { get; set; }

        /// <summary>
        /// Named GPA entries kept apart from the single Gpa value, initialized empty so enumeration
        /// never meets null.
        /// </summary>
        public List<StudentGpaModel> Gpas { get; set; } = new List<StudentGpaModel>();

        /// <summary>
        /// The "#####0.00" format always prints at least one integer digit and exactly two
        /// decimals, rounded; the # places do not cap the digits. For example 12.456 gives "12.46",
        /// 0 gives "0.00" and 1234567.5 gives "1234567.50". The separator follows the current
        /// culture.
        /// </summary>
        public string HoursAttemptedText { get => this.HoursAttempted.ToString("#####0.00"); }
        public string HoursEarnedText { get => this.HoursEarned.ToString("#####0.00"); }
        public string HoursTakingText { get => this.HoursTaking.ToString("#####0.00"); }
        /// <summary>
        /// Fewer # places than the hour formats but the same result shape: 3.456 gives "3.46".
        /// </summary>
        public string GpaText { get => this.Gpa.ToString("##0.00"); }
        public string PercentAttendedText 
        {
            get
            {
                // Checking HasValue first avoids the InvalidOperationException that .Value throws
                // on an empty nullable.
                if (!this.PercentAttended.HasValue)
                {
                    return "";
                }

                return this.PercentAttended.Value.ToString("##0.00");
            }
        }

        public string DateEnrolledText
        {
            get
            {
                if (!this.DateEnrolled.HasValue)
                {
                    return "";
                }

                // ToShortDateString uses the current culture's short date pattern, so the text
                // differs by culture and drops the time of day.
                return this.DateEnrolled.Value.ToShortDateString();
            }
        }

        public string ExpectedStartDateText
        {
            // Passes the nullable itself to ToDisplayString, so the null case is decided by that
            // extension rather than by a check here.
            get => this.ExpectedStartDate.ToDisplayString();
        }

        public string StartDateText
        {
            get => this.StartDate.ToDisplayString();
        }

        public string LastDateAttendedText
        {
            get => this.LastDateAttended.ToDisplayString();
        }

        public string ExpectedCompletionDateText
        {
            get => this.ExpectedCompletionDate.ToDisplayString();
        }

        public string CompletionDateText
        {
            get => this.CompletionDate.ToDisplayString();
        }

        public string LOAStartDateText
        {
            get
            {
                if (!this.LOAStartDate.HasValue)
                {
                    return "";
                }

                // DateOnly.ToShortDateString also follows the current culture's short date
                // pattern.
                return this.LOAStartDate.Value.ToShortDateString();
            }
        }

        public string LOAEndDateText
        {
            get
            {
                if (!this.LOAEndDate.HasValue)
                {
                    return "";
                }

                return this.LOAEndDate.Value.ToShortDateString();
            }
        }

        public string WithdrawalDateText
        {
            get
            {
                if (!this.WithdrawalDate.HasValue)
                {
                    return "";
                }

                return this.WithdrawalDate.Value.ToShortDateString();
            }
        }

        public string OriginalExpectedStartDateText
        {
            get
            {
                if (!this.OriginalExpectedStartDate.HasValue)
                {
                    return "";
                }

                return this.OriginalExpectedStartDate.Value.ToShortDateString();
            }
        }

        public string OriginalOverallExpectedStartDateText
        {
            get
            {
                if (!this.OriginalOverallExpectedStartDate.HasValue)
                {
                    return "";
                }

                return this.OriginalOverallExpectedStartDate.Value.ToShortDateString();
            }
        }

        public string OriginalExpectedCompletionDateText
        {
            get
            {
                if (!this.OriginalExpectedCompletionDate.HasValue)
                {
                    return "";
                }

                return this.OriginalExpectedCompletionDate.Value.ToShortDateString();
            }
        }

        public string OriginalOverallExpectedCompletionDateText
        {
            get
            {
                if (!this.OriginalOverallExpectedCompletionDate.HasValue)
                {
                    return "";
                }

                return this.OriginalOverallExpectedCompletionDate.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Starts as an empty list, so views can enumerate advisors without a null check.
        /// </summary>
        public List<AdvisorListModel> Advisors { get; set; } = new List<AdvisorListModel>();
    }
}
