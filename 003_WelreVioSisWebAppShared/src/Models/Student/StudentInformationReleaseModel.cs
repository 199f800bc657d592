/*
 * Records a student's consent to release information to a person, with the relationship type and
 * release type ids; the second class links one release to one document information type.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Student;

public partial class StudentInformationReleaseModel
{
    public int Id { get; set; }
    public int StudentId { get; set; }
    public List<int> StudentInformationReleaseTypes {  get; set; }
    public bool AllowRelease { get; set; }
    public string GrantedToName { get; set; }
    public int RelationshipTypeId { get; set; }
}

public partial class StudentInformationReleaseTypeModel
{
    public int StudentInformationReleaseId { get; set; }
    public int DocumentInformationTypeId {  get; set; }
}
