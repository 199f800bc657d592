/*
 * Response pairing an identifier type id with its optional identifier value.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class StudentIdentifierResponseModel
{
    public int IdentifierTypeId { get; set; }
    public string? Identifier { get; set; }
}
