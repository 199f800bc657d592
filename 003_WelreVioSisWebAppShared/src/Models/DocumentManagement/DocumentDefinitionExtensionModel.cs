/*
 * Links a document definition id to an extension id and carries that extension's name and code.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentDefinitionExtensionModel
    {
        public int DocumentDefinitionId { get; set; }
        public int ExtensionId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
