/*
 * Flattens a custom field definition for listing or rendering, adding a Guid Key, its select
 * options and its module and institution settings. Name and Code start empty, not null.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class DataEntityCustomFieldDefinitionListModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Code { get; set; } = string.Empty;
    public string FieldType { get; set; }
    public int FieldLength { get; set; }
    public int DisplayOrder { get; set; }
    public int Decimals { get; set; }
    public string ValidationType { get; set; }
    public string ValidationText { get; set; }
    /// <summary>
    /// IsReadonly sits on the definition itself as well as on each entry in Modules.
    /// </summary>
    public bool IsReadonly { get; set; }
    public Guid Key { get; set; }
    public List<SelectOptionModel> SelectOptions { get; set; } = new List<SelectOptionModel>();
    public List<DataEntityCustomFieldModuleModel> Modules { get; set; } = new List<DataEntityCustomFieldModuleModel>();
    public List<int> InstitutionIds { get; set; } = new List<int>();
}
