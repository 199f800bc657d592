/*
 * Holds a note on a student record with a status id, title, description, added and modified
 * timestamps, and the roles linked to it. Title is limited to 200 characters by StringLength. Each
 * ApplicantNoteRole pairs a note id with a role id, and the list starts empty.
 */
using System.ComponentModel.DataAnnotations;
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantNoteModel
	{
		public int Id { get; set; }
		public int StudentId { get; set; }
		[Required]
		public int ApplicantNoteStatusId { get; set; }
		[Required]
		[StringLength(200, ErrorMessage = "The maximum lenght for the title is 200 characters.")]
		public string Title { get; set; }
		[Required]
		public string Description { get; set; }
		public DateTime DateAdded { get; set; }
		public DateTime DateLastModified { get; set; }
		public List<ApplicantNoteRole> ApplicantNoteRoles { get; set; } = new List<ApplicantNoteRole>();
	}

	public class ApplicantNoteRole
	{
		public int ApplicantNoteId { get; set; }
		public int RoleId { get; set; }
	}
}
