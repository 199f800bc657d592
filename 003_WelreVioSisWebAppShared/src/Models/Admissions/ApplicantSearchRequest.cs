/*
 * Carries applicant search criteria by first name, last name and student identifier, with an
 * optional row count. Each criterion is nullable.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class ApplicantSearchRequest
    {
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public string ? StudentIdentifier { get; set; }
        public int? RowsAmount { get; set; }

        /// <summary>
        /// The only constructor, so no parameterless one exists and every caller passes all four
        /// values, any of which may be null.
        /// </summary>
        public ApplicantSearchRequest(string? firstName, string? lastName, string? studentIdentifier, int? rowsAmount)
        {
            FirstName = firstName;
            LastName = lastName;
            StudentIdentifier = studentIdentifier;
            RowsAmount = rowsAmount;
        }
    }
}
