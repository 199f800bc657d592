/*
 * Student summary for the student accounts area. It pairs ids for person, program, catalog, campus
 * and institution with their display names. It also holds name parts, start term, status, start
 * and completion dates, and two balances.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class StudentModel
    {
        public int Id { get; set; }
        public int PersonId { get; set; }
        public string? CampusName { get; set; }
        public string? ProgramName { get; set; }
        public int ProgramId { get; set; }
        public int CatalogId { get; set; }
        public int CampusId { get; set; }
        public string? InstitutionName { get; set; }
        public int InstitutionId { get; set; }

        public string? Name { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }

        public string? StartTermName { get; set; }
        public string? StatusName { get; set; }
        /// <summary>
        /// These dates are non-nullable, so an unset date is default(DateOnly) rather than null.
        /// </summary>
        public DateOnly StartDate { get; set; }
        public DateOnly CompletionDate { get; set; }

        public decimal AccountBalance { get; set; }
        public decimal AccountEnrollmentBalance { get; set; }
    }
}
