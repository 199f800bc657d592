/*
 * Request carrying an identifier type id and an optional identifier value.
 */
using System.Runtime.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class StudentIdentifierRequestModel
{
    [DataMember]
    public int IdentifierTypeId { get; set; }
    [DataMember]
    public string? Identifier { get; set; }
}
