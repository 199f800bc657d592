/*
 * Registration shapes: a summary of one term course section offered for selection, and a
 * prerequisite result that nests group results, each holding rule results, with an IsOk flag and,
 * on the top and rule levels, an optional message or fail code.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class TcsSummaryInfo
    {
        public int Id { get; set; }
        public string InstructionalMethod { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public bool IsScheduled { get; set; }
        public bool IsPendingRegistration { get; set; }
        public string RoomName { get; set; } = string.Empty;
		/// <summary>
		/// Created eagerly, so TermCourseSection is not null unless reassigned; IsSelected starts
		/// true.
		/// </summary>
		public TermCourseSectionModel TermCourseSection { get; set; } = new TermCourseSectionModel();
        public bool IsSelected { get; set; } = true;
        public string CssClass { get; set; } = string.Empty;
		public bool IsAudit { get; set; }
    }
    public class PrerequisiteModel
    {
        public bool IsOk { get; set; }
        public string? Message { get; set; }
        public List<GroupResult> GroupResults { get; set; } = new List<GroupResult>();
    }

    public class GroupResult
    {
        public int GroupLevel { get; set; }
        public int GroupSequence { get; set; }
        /// <summary>
        /// Nullable, unlike GroupSequence; nothing here checks that the value matches another
        /// group.
        /// </summary>
        public int? ParentGroupSequence { get; set; }
        public bool IsOrGroup { get; set; }
        public bool IsOk { get; set; }
        public List<RuleResult> RuleResults { get; set; } = new List<RuleResult>();
    }

    public class RuleResult
    {
        public int RuleId { get; set; }
        public string? RuleName { get; set; }
        public bool IsOk { get; set; }
        public string? FailCode { get; set; }
    }
}
