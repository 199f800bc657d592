/*
 * One row of a program's category and course listing. Equality and hashing use
 * CatalogProgramCategoryId alone, so no other field affects comparisons.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class ProgramCourseResponseModel : IEquatable<ProgramCourseResponseModel>
{
    /// <summary>
    /// Hashes to the category id itself, for example id 7 hashes to 7, which matches Equals.
    /// </summary>
    public override int GetHashCode()
    {
        return CatalogProgramCategoryId;
    }

    /// <summary>
    /// Two rows that share a category id are equal whatever their courses, so Distinct or a HashSet
    /// keeps one row per category. A null other yields false, because the lifted comparison with
    /// null is false.
    /// </summary>
    public bool Equals(ProgramCourseResponseModel? other)
    {
        return CatalogProgramCategoryId == other?.CatalogProgramCategoryId;
    }

    public int Id { get; set; }
    public string? CategoryName { get; set; }
    public string? Description { get; set; }
    public int CatalogProgramCategoryId { get; set; }
    public int? CatalogProgramCategoryCourseId { get; set; }
    public int? ParentId { get; set; } // Added ParentId to track nested categories/hierarchies
    public decimal RequiredCredits { get; set; }
    public int RequiredCourses { get; set; }
    public int CatalogProgramCategoryTypeId { get; set; }
    public string? CatalogProgramCategoryTypeName { get; set; }
    public string? CourseName { get; set; }
    public string? CourseCode { get; set; }
    public decimal? CreditHours { get; set; }
    public decimal? ClockHours { get; set; }
    public int? NcesProgramCodeId { get; set; }
    public bool IsCategory { get; set; }
    public int? CourseId { get; set; }
    public bool IsRequired { get; set; }
    public bool RequiresAdvisement { get; set; }
    public bool AllowSubstitution { get; set; }
    public bool AllowAddCategory { get; set; }
}
