/*
 * List row for program applications with the program, the fee flag and amount, and program
 * reference items.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ProgramApplicationListModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
public int InstitutionId { get; set; }
public int ProgramId { get; set; }
public string ProgramName { get; set; }
public bool ApplicationFeeRequired { get; set; }
public decimal? ApplicationFeeAmount { get; set; }
/// <summary>
/// null! only silences the nullable warning; Programs stays null until assigned.
/// </summary>
public IEnumerable<ReferenceItemModel> Programs { get; set; } = null!;
	}
}
