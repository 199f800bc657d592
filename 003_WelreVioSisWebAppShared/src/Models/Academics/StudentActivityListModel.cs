/*
 * Slim row for a student activity: id, optional name, code and status, and optional start and end
 * offsets.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
	public class StudentActivityListModel : BaseCrudModel, ICrudModel
    {
		public int Id { get; set; }
		public string? Name { get; set; }
		public string? Code { get; set; }
		public string? Status { get; set; }
		public DateTimeOffset? StartDate { get; set; }
		public DateTimeOffset? EndDate { get; set; }
	}
}
