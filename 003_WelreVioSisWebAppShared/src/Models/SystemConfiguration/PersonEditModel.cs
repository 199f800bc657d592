/*
 * Holds the editable fields of one person: an identifier, name parts, lookup choices as ids, birth
 * and visa dates, and three flags. FirstName and LastName are the only strings declared without ?,
 * and every lookup id and date is nullable, so an unset choice travels as null. The three bools
 * default to false when not set.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class PersonEditModel
    {
        public int Id { get; set; }
        public string? StudentIdentifier { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string? AdditionalLastName { get; set; }
        public string? Title { get; set; }
        public string? PreferredName { get; set; }
        public string? MiddleName { get; set; }
        public string? FullName { get; set; }
        public string? Suffix { get; set; }
        public int? GenderId { get; set; }
        public int? SexId { get; set; }
        public int? MaritalStatusId { get; set; }
        public int? RaceId { get; set; }
        public int? EthnicityId { get; set; }
        public int? NationalityId { get; set; }
        public int? MilitaryTypeId { get; set; }
        public int? PronounId { get; set; }
        public DateTime? BirthDate { get; set; }
        public int? CitizenshipId { get; set; }
        public int? VisaStatusId { get; set; }
        public DateTime? VisaStatusDate { get; set; }
        public bool BlockFERPAInformation { get; set; }
        public bool SendtoFaServicer { get; set; }
        public bool PushtoFaServicer { get; set; }
    }
}
