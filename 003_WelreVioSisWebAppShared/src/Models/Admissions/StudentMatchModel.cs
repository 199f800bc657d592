/*
 * One candidate in a student match result: ids and names for person, campus, institution and
 * program, catalog, birth date, identifiers, emails, start term and status, a ranking and program
 * dates.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class StudentMatchModel
    {
        public int Id { get; set; }
        public int PersonId { get; set; }
        public string? CampusName { get; set; }
        public int CampusId { get; set; }
        public string? InstitutionName { get; set; }
        public int InstitutionId { get; set; }
        public string? ProgramName { get; set; }
        public int ProgramId { get; set; }
        public int CatalogId { get; set; }
        public string? Name { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public DateTime? BirthDate { get; set; }
        public string? StartTermName { get; set; }
        public string? StatusName { get; set; }
        public string? StudentIdentifier { get; set; }
        public string? EmailAddress { get; set; }
        public string? PersonalEmailAddress { get; set; }

        /// <summary>
        /// A plain int, so it reads 0 when the sender omits it.
        /// </summary>
        public int Ranking { get; set; }

        /// <summary>
        /// Non-nullable DateOnly values, so they read DateOnly.MinValue when not set.
        /// </summary>
        public DateOnly StartDate { get; set; }
        public DateOnly CompletionDate { get; set; }
    }
}
