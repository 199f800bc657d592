/*
 * Edit shape for one student's activity, linking student, activity definition, term and letter
 * grade by int id, with an optional status and optional offset start and end.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentActivityEditModel : BaseCrudModel, ICrudModel
    {
		public int Id { get; set; }
		public string? Name { get; set; }
		public string? Code { get; set; }
		public int StudentId { get; set; }
		public int ActivityDefinitionId { get; set; }
		public string? Status { get; set; }
		public int TermId { get; set; }
		public DateTimeOffset? StartDate { get; set; }
		public DateTimeOffset? EndDate { get; set; }
		public int LetterGradeId { get; set; }
	}
}
