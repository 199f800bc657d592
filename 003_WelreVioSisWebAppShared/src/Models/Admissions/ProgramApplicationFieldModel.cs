/*
 * One field on a program application page: its control type, the table and property it binds to,
 * its order and label, and whether it must be filled before continuing or before submitting.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ProgramApplicationFieldModel : BaseCrudModel, ICrudModel
                            {
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public string ControlType { get; set; }
		public string TableName { get; set; }
public int ProgramApplicationPageId { get; set; }
public string PropertyName { get; set; }
public int PropertySequence { get; set; }
public string PropertyLabel { get; set; }
public bool RequiredBeforeContinue { get; set; }
public bool RequiredBeforeSubmit { get; set; }
/// <summary>
/// Nullable, so a field can carry no custom field link.
/// </summary>
public int? CustomFieldId { get; set; }
/// <summary>
/// Defaults to true when the sender omits it.
/// </summary>
public bool EnabledForAdmissions { get; set; } = true;
}
