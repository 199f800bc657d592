/*
 * One when/then rule of an import mapping, with each value paired with a data type name. ParentId
 * and the Children list let rules nest into a tree, and IsDelete is a flag on the rule.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models;

public  class SourceImportMappingDetailModel
{
    public int Id { get; set; }

    public int SourceImportId { get; set; }

    public int SourceImportMappingId { get; set; }

    public int? ParentId { get; set; }

    public string Field { get; set; }

    public string WhenValue { get; set; }

    public string DataTypeWhen { get; set; }

    public string ThenValue { get; set; }

    public string DataTypeThen { get; set; }

    public bool IsDelete { get; set; }

    public List<SourceImportMappingDetailModel> Children { get; set; } = [];
}
