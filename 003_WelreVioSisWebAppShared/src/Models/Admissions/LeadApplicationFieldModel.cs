/*
 * Describes one field on a lead application page: control type, target table and property,
 * PropertySequence position, label, custom field link, and separate required flags for continuing
 * and for submitting. EnabledForAdmissions defaults to true.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class LeadApplicationFieldModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public string ControlType { get; set; }
		public string TableName { get; set; }
		public int LeadApplicationPageId { get; set; }
		public string PropertyName { get; set; }
		public int PropertySequence { get; set; }
		public string PropertyLabel { get; set; }
		public bool RequiredBeforeContinue { get; set; }
		public bool RequiredBeforeSubmit { get; set; }
		public int? CustomFieldId { get; set; }
		public bool EnabledForAdmissions { get; set; } = true;
	}
}
