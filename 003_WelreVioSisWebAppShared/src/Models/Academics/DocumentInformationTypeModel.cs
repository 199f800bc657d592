/*
 * A document information type row with an Id, a name and a code, and no validation attributes.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class DocumentInformationTypeModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
