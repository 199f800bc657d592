/*
 * One program enrollment row for a student. It holds campus, institution, program and catalog ids
 * with names, the student's names and identifier, start term and status names, and start and
 * completion dates.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentProgramEnrollmentModel
    {
        public int Id { get; set; }
        public int PersonId { get; set; }
        public string CampusName { get; set; }
        public int CampusId { get; set; }
        public string InstitutionName { get; set; }
        public int InstitutionId { get; set; }
        public string ProgramName { get; set; }
        public int ProgramId { get; set; }
        public int CatalogId { get; set; }
        public string Name { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string StartTermName { get; set; }
        public string StatusName { get; set; }
        public string StudentIdentifier { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateOnly, so a row without a date carries DateOnly.MinValue
        /// rather than null.
        /// </summary>
        public DateOnly StartDate { get; set; }
        public DateOnly CompletionDate { get; set; }
    }
}
