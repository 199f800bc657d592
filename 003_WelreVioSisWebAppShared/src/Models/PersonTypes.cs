/*
 * Person categories; Any comes first, so it is the default value 0.
 */
namespace WelreVio.Sis.WebApp.Shared.Models
{
	public enum PersonTypes
	{
		Any,
		Student,
		Applicant,
		Staff
	}

	
}
