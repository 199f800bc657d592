/*
 * One category of a program catalog, sent inside SaveProgramCatalogCommandRequest.Categories with
 * its own course and activity lists. A nullable ParentId lets a category sit under another, so a
 * nested tree can travel as a flat list.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class CatalogProgramCategoryItem
{
    public int Id { get; set; }
    public int CatalogProgramCategoryTypeId { get; set; }
    public string? CatalogProgramCategoryTypeName { get; set; }
    public int? ParentId { get; set; }
    public string? Name { get; set; }
    public string? Description { get; set; }
    public int RequiredCourses { get; set; }
    public decimal RequiredCredits { get; set; }
    public int? NcesProgramCodeId { get; set; }
    /// <summary>
    /// Both lists start empty rather than null, so a category without courses or activities can be
    /// iterated with no null check.
    /// </summary>
    public ICollection<CatalogProgramCourseItem> Courses { get; set; } = new List<CatalogProgramCourseItem>();
    public ICollection<CatalogProgramActivityItem> Activities { get; set; } = new List<CatalogProgramActivityItem>();
}
