/*
 * Defines one custom field that can be attached to a named data entity: its type, length, decimal
 * places, display order, help text and validation settings. It also carries the field's stored
 * values, per-module visibility and read-only settings, and the institutions it applies to, both
 * as ids and as full models. DataEntityCustomFieldModuleModel describes one module's settings for
 * the field.
 */
using System.Collections.Generic;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class DataEntityCustomFieldDefinitionEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string EntityName { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public string Description { get; set; }
    public string FieldType { get; set; }
    public int FieldLength { get; set; }
    public int DisplayOrder { get; set; }
    public int Decimals { get; set; }
    public string HelpText { get; set; }
    public string ValidationType { get; set; }
    public string ValidationText { get; set; }
    /// <summary>
    /// ValidMin and ValidMax are strings, not numbers, whatever FieldType holds.
    /// </summary>
    public string ValidMin { get; set; }
    public string ValidMax { get; set; }
    public string SourceSystemRecordId { get; set; }
    public List<DataEntityCustomFieldValueEditModel> DataEntityCustomFieldValues { get; set; } = new List<DataEntityCustomFieldValueEditModel>();
    public List<DataEntityCustomFieldModuleModel> Modules { get; set; } = new List<DataEntityCustomFieldModuleModel>();
    /// <summary>
    /// InstitutionIds and Institutions are separate lists, each starting empty, and nothing here
    /// keeps them in step.
    /// </summary>
    public List<int> InstitutionIds { get; set; } = new List<int>();
    public List<InstitutionModel> Institutions { get; set; } = new List<InstitutionModel>();
}

public class DataEntityCustomFieldModuleModel
{
    public int ModuleId { get; set; }
    public string ModuleName { get; set; }
    public bool IsVisible { get; set; }
    public bool IsReadonly { get; set; }
    public int AccessLevel { get; set; }
}
