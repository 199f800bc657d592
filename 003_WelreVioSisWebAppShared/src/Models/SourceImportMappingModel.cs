/*
 * One mapping of a source import, typed by SourceType with a script tag and value. MappingDetails
 * has no default and can be null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models;

public class SourceImportMappingModel
{
    public int Id { get; set; }

    public int SourceImportId { get; set; }

    public SourceImportDetailType SourceType { get; set; }

    public string ScriptTag { get; set; }

    public string Value { get; set; }

    public List<SourceImportMappingDetailModel> MappingDetails { get; set; }

    public bool IsDelete { get; set; }

}
