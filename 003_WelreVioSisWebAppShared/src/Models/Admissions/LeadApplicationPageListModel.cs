/*
 * List form of a lead application page, with the same members as the edit model but no range check
 * on the column count.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class LeadApplicationPageListModel : BaseCrudModel, ICrudModel
                            {
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
public int LeadApplicationId { get; set; }
public int PageSequence { get; set; }
public string MenuText { get; set; }
public string PageTitle { get; set; }
public int NumberOfColumns { get; set; }
public string HeaderText { get; set; }
public string FooterText { get; set; }
/// <summary>
/// No collection is created by default, so this is null until assigned and readers need a null
/// check.
/// </summary>
public ICollection<LeadApplicationFieldModel> LeadApplicationFields { get; set; }
}
