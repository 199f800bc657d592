/*
 * Links a student to a catalog program category, carrying the category's name and its type's id
 * and name, plus the link's own Id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentProgramCategoryModel
    {
        public int StudentId { get; set; }
        public int CatalogProgramCategoryId { get; set; }
        public string CategoryName { get; set; }
        public string CategoryTypeName { get; set; }
        public int CatalogProgramCategoryTypeId { get; set; }

        public int Id { get; set; }
    }
}
