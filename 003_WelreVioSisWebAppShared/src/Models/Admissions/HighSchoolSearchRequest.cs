/*
 * High school search filter holding only an optional name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class HighSchoolSearchRequest
	{
		public string? Name { get; set; }
	}
}
