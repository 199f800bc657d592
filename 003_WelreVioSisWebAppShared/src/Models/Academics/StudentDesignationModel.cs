/*
 * Links a student to a designation, with optional degree, conferral date, term, comment and a
 * transcript flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentDesignationModel
    {
		public int Id { get; set; }
		/// <summary>
		/// A range starting at 1 makes the unset default of 0 fail validation with this message;
		/// DesignationId below works the same way.
		/// </summary>
		[Range(1, int.MaxValue, ErrorMessage = "Student is Required")]
		public int StudentId { get; set; }
		[Range(1, int.MaxValue, ErrorMessage = "Designation is Required")]
		public int DesignationId { get; set; } 
		public string? DesignationName { get; set; }
		public string? DesignationCode { get; set; }
		public bool IncludeOnTranscript { get; set; }
		public DateTimeOffset DateAdded { get; set; }
		public int? DegreeId { get; set; }
		public string? DegreeName { get; set; }
		public DateOnly? DateConferred { get; set; }
		public int? TermId { get; set; }
		public string? TermName { get; set; }
		public string? Comment { get; set; }
    }
}
