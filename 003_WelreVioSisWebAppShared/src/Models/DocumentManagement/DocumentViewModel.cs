/*
 * Describes a document for display: id and name, a color and icon, and separate required and valid
 * flags.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
        public string Icon { get; set; }
        public bool IsRequired { get; set; }
        public bool IsValid { get; set; }
    }
}
