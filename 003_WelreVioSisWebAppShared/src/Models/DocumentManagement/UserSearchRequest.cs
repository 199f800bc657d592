/*
 * User search filters: first and last name, student identifier, a row limit and a role type id.
 * The only constructor sets all five, and any of them may be null to leave that filter unset.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class UserSearchRequest
    {
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public string? StudentIdentifier { get; set; }
        public int? RowsAmount { get; set; }
        public int? RoleTypeId { get; set; }

        public UserSearchRequest(string? firstName, string? lastName, string? studentIdentifier, int? rowsAmount, int? roleTypeId)
        {
            FirstName = firstName;
            LastName = lastName;
            StudentIdentifier = studentIdentifier;
            RowsAmount = rowsAmount;
            RoleTypeId = roleTypeId;
        }
    }
}
