/*
 * List entry for one graduate exam attempt with optional graduate and student ids, exam name and
 * id, an optional score, optional dates and a nullable Passed flag.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices
{
    public class GraduateExamListModel
    {
        public int Id { get; set; }
        public int? GraduateId { get; set; }
        public int? StudentId { get; set; }
        public string GraduateName { get; set; }
        public string ExamName { get; set; }
        public int ExamId { get; set; }
        public int? TotalScore { get; set; }
        public DateTimeOffset? DateScheduled { get; set; }
        public DateTimeOffset? DateTaken { get; set; }
        /// <summary>
        /// Passed is nullable, so a result that is not yet known stays null instead of false.
        /// </summary>
        public bool? Passed { get; set; }
    }
}
