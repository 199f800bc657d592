/*
 * Editable definition of one page in a lead application: its place in the page order, menu and
 * title text, header and footer, column count and the fields placed on it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class LeadApplicationPageEditModel : BaseCrudModel, ICrudModel
                            {
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
public int LeadApplicationId { get; set; }
public int PageSequence { get; set; }
public string MenuText { get; set; }
public string PageTitle { get; set; }
/// <summary>
/// Rejects column counts outside 1 to 12 when data-annotation validation runs; the default 0 fails
/// too, so a value must be set.
/// </summary>
[Range(1,12)]
public int NumberOfColumns { get; set; }
public string HeaderText { get; set; }
public string FooterText { get; set; }
public ICollection<LeadApplicationFieldModel> LeadApplicationFields { get; set; }
}
