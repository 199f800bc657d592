/*
 * Carries one academic standing evaluation for editing: who started it, its status and dates, and
 * the per-student rows the evaluation covers.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class AcademicStandingEvaluationEditModel
    {
        public int Id { get; set; }
        public DateTimeOffset EvaluationDate { get; set; }
        public int StartedByPersonId { get; set; }
        public string? StartedByPersonName { get; set; }
        public string? EvaluationStatus { get; set; }
        public DateTimeOffset StatusDate { get; set; }
        public string? SourceSystemRecordId { get; set; }

        /// <summary>
        /// Starts as an empty list, so a model built without students can be iterated without a
        /// null check.
        /// </summary>
        public List<AcademicStandingEvaluationStudentEditModel> AcademicStandingEvaluationStudents { get; set; } = new();
    }
}
