/*
 * Describes a graduation processing batch: name, evaluation date and status, who started it,
 * program, campus and status filters, and the student rows. Filters are held as id strings,
 * display names and int lists, and nothing here keeps those forms in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GraduationProcessingEditModel
    {
        public int Id { get; set; }
        /// <summary>
        /// No default is given, so Name is null and invalid until set. Its limit is 200 characters.
        /// </summary>
        [Required(AllowEmptyStrings = false), MaxLength(200)]
        public string Name { get; set; }
        public DateTimeOffset EvaluationDate { get; set; }
        public int StartedByPersonId { get; set; }
        public string StartedByPersonName { get; set; }
        public string EvaluationStatus { get; set; }
        public DateTimeOffset StatusDate { get; set; }
        public string SourceSystemRecordId { get; set; }

        public string ProgramIdString { get; set; }
        public string CampusIdString { get; set; }
        public string StatusIdString { get; set; }

        public string StudentGroupName { get; set; }
        public string ProgramNames { get; set; }
        public string StatusNames { get; set; }
        public string CampusNames { get; set; }

        public List<GraduationProcessingStudentEditModel> GraduationProcessingBatchStudents { get; set; } = new();
        public List<int> ProgramIds { get; set; } = new();
        public List<int> CampusIds { get; set; } = new();
        public List<int> StatusIds { get; set; } = new();
    }
}
