/*
 * Describes a program's category tree. Each ProgramCategoryModel node holds its required credits
 * and courses, its type, its place in the tree, and the ProgramCourseModel and
 * ProgramActivityModel entries under it. A node points to its parent both by ParentViewModelId and
 * by ParentKey, and ToString builds the node's label from Text and RequiredCredits.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.Academics.Components.Models;

public class ProgramCategoryModel
{
    public int ViewModelId { get; set; }
    public string Key { get; set; }
    public int CatalogProgramCategoryId { get; set; }
    /// <summary>
    /// Text and Description default to empty, so ToString returns a non-null string unless Text is
    /// set to null.
    /// </summary>
    public string Text { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public decimal RequiredCredits { get; set; }
    public int RequiredCourses { get; set; }
    public int? ParentViewModelId { get; set; }
    public int CatalogProgramCategoryTypeId { get; set; }
    public string CatalogProgramCategoryTypeName { get; set; }
    public string? ParentKey { get; set; }
    public string? ParentText { get; set; }
    public int SortIndex { get; set; }
    public string SortString { get; set; }
    public bool HasChildren { get; set; }
    public bool Disabled { get; set; }
    /// <summary>
    /// Courses and Activities start as empty lists, so a category with no entries can be iterated
    /// without a null check.
    /// </summary>
    public List<ProgramCourseModel> Courses { get; set; } = new();
    public List<ProgramActivityModel> Activities { get; set; } = new();
    public int Level { get; set; }
    public int? NcesProgramCodeId { get; set; }

    /// <summary>
    /// Appends the credits in parentheses only when they exceed zero. The "###.##" format drops
    /// trailing and leading zeros and rounds to two places, so 12.50 gives "Name (12.5)", 3 gives
    /// "Name (3)" and 0.5 gives "Name (.5)".
    /// </summary>
    public override string ToString()
    {
        if (RequiredCredits > decimal.Zero)
            return Text + $" ({RequiredCredits.ToString("###.##")})";

        return Text;
    }
}

public class ProgramCourseModel
{
    public int ViewModelId { get; set; }
    public int CourseId { get; set; }
    public string Key { get; set; }
    public string Code { get; set; }
    public string Name { get; set; } = string.Empty;
    /// <summary>
    /// Defaults to an empty array rather than null.
    /// </summary>
    public string[] CourseAttributeNames { get; set; } = Array.Empty<string>();
    public decimal Credits { get; set; }
    public decimal Hours { get; set; }
    public decimal ContinuingEdUnits { get; set; }
    public bool RequiresAdvisement { get; set; }
    public bool IsRequired { get; set; }
}

public class ProgramActivityModel
{
    public int Id { get; set; }
    public int ViewModelId { get; set; }
    public string Key { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public int ActivityDefinitionId { get; set; }
    public bool IsRequired { get; set; }
    public bool RequiresAdvisement { get; set; }
    public int CatalogProgramCategoryId { get; set; }
}
