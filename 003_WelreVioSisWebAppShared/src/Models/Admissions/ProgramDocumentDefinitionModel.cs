/*
 * Pairs a document definition id with a scope string under the record's own Id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class ProgramDocumentDefinitionModel
    {
        public int Id { get; set; }
        public int DocumentDefinitionId { get; set; }
        public string Scope { get; set; }
    }
}
