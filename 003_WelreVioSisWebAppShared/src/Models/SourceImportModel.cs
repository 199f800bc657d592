/*
 * Top of the import definition tree: a named import for a system module with an optional script
 * template, the date it was added and its list of mappings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models;

public class SourceImportModel
{
    public int Id { get; set; }
    public string Name { get; set; }

    public SystemModule SystemModule { get; set; }

    public int? ScriptTemplateId { get; set; }

    public DateTimeOffset DateAdded { get; set; }

    public List<SourceImportMappingModel> Mappings { get; set; }
}
