/*
 * Input for a program transfer: target program, catalog and campus with term, shift, grade level,
 * status, fee schedule, dates and change reason, plus an option to create a new enrollment record.
 */
using WelreVio.Sis.WebApp.Shared.Attributes;
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentProgramTransferModel
    {
        public int PersonId { get; set; }
        public int StudentId { get; set; }
        public int ProgramId { get; set; }
        public int CatalogId { get; set; }
        public int CampusId { get; set; }
        public int StartTermId { get; set; }
        public int ShiftId { get; set; }
        public int GradeLevelId { get; set; }
        public int StatusId { get; set; }
        public int? FeeScheduleId { get; set; }
        public string CurrentEnrollmentLevel { get; set; }
        public DateTime? ExpectedStartDate { get; set; }
        public DateTime? DateEnrolled { get; set; }
        public DateTime? ExpectedCompletionDate { get; set; }
        public string Comment { get; set; }
        public int ChangeReasonId { get; set; }
        public DateTimeOffset DateEffective { get; set; }

        /// <summary>
        /// Integer view of CreateNewStudentEnrollmentRecord. true reads as 1 and false as 0;
        /// setting 1 makes it true, and any other value such as 0 or 2 makes it false.
        /// </summary>
        public int CreateNewStudentEnrollmentRecordId
        {
            get => this.CreateNewStudentEnrollmentRecord ? 1 : 0;
            set => this.CreateNewStudentEnrollmentRecord = value == 1;
        }
        public bool CreateNewStudentEnrollmentRecord { get; set; }

        /// <summary>
        /// Both status ids are tied by RequiredIf to CreateNewStudentEnrollmentRecord being true,
        /// each with a quoted display text. Setting CreateNewStudentEnrollmentRecordId to 1 turns
        /// that flag on.
        /// </summary>
        [RequiredIf(nameof(CreateNewStudentEnrollmentRecord), true, "Current Enrollment Status")]
        public int? CurrentStudentNewStatusId { get; set; }

        [RequiredIf(nameof(CreateNewStudentEnrollmentRecord), true, "New Enrollment Status")]
        public int? NewStudentStatusId { get; set; }
    }
}
