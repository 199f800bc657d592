/*
 * Request that pairs a program id with its catalog categories, each holding courses and
 * activities.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class SaveProgramCatalogCommandRequest
{
    public int ProgramId { get; set; }
    public ICollection<CatalogProgramCategoryItem> Categories { get; set; } = new List<CatalogProgramCategoryItem>();
}
