/*
 * Holds one student's attendance row for one specific meeting. The row combines the meeting date
 * and times, the attended, absent, total and make-up units, the excuse and make-up flags, and the
 * student's display details. The copy constructor duplicates a row field by field.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
	public class SpecificMeetingTimesStudentAttendancesModel
    {
        public int Id { get; set; }
        public int TermCourseSectionId { get; set; }
        public int StudentTermCourseSectionId { get; set; }
        /// <summary>
        /// Nullable, so a row can exist without an attendance id.
        /// </summary>
        public int? StudentAttendanceId { get; set; }
        public DateOnly Date { get; set; }
        public TimeOnly StartTime { get; set; }
        public TimeOnly EndTime { get; set; }
        public decimal? UnitsAttended { get; set; }
        public string? AttendanceTextValue { get; set; }
        public decimal? UnitsAbsent { get; set; }
        public decimal? UnitsTotal { get; set; }
        public decimal? MakeUpUnits { get; set; }
        public bool? IsMakeUp { get; set; }
        public bool? IsExcused { get; set; }
        public string? Comment { get; set; }
        public int StudentId { get; set; }
        public string FullName { get; set; }
        public string? StudentIdentifier { get; set; }
        public string? ProgramName { get; set; }
        public string? Status { get; set; }
        public string? StatusName { get; set; }
        public DateTimeOffset? StatusDate { get; set; }
        public string? StudentStatusName { get; set; }
        public string? ProfilePicturePath { get; set; }
		public DateOnly? DateMakeUp { get; set; }
		/// <summary>
		/// Declaring the copy constructor removes the implicit parameterless one, so this keeps
		/// plain construction and object initializers possible.
		/// </summary>
		public SpecificMeetingTimesStudentAttendancesModel() { }
        /// <summary>
        /// Copies every property listed above; all are value types or strings, so later edits to
        /// the copy leave the source unchanged. A null model throws NullReferenceException on the
        /// first read. A newly added property must also be copied here, or copies will hold its
        /// default.
        /// </summary>
        public SpecificMeetingTimesStudentAttendancesModel(SpecificMeetingTimesStudentAttendancesModel model)
        {
			Id = model.Id;
			TermCourseSectionId = model.TermCourseSectionId;
			StudentTermCourseSectionId = model.StudentTermCourseSectionId;
			StudentAttendanceId = model.StudentAttendanceId;
			Date = model.Date;
			StartTime = model.StartTime;
			EndTime = model.EndTime;
			UnitsAttended = model.UnitsAttended;
			AttendanceTextValue = model.AttendanceTextValue;
			UnitsAbsent = model.UnitsAbsent;
			UnitsTotal = model.UnitsTotal;
			MakeUpUnits = model.MakeUpUnits;
			IsMakeUp = model.IsMakeUp;
			IsExcused = model.IsExcused;
			Comment = model.Comment;
			StudentId = model.StudentId;
			FullName = model.FullName;
			StudentIdentifier = model.StudentIdentifier;
			ProgramName = model.ProgramName;
			Status = model.Status;
			StatusDate = model.StatusDate;
			StatusName = model.StatusName;
			StudentStatusName = model.StudentStatusName;
			ProfilePicturePath = model.ProfilePicturePath;
			DateMakeUp = model.DateMakeUp;
        }
    }
}
