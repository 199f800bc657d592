/*
 * List form of a program application page, carrying the same members as the program application
 * page edit model, including its fields.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ProgramApplicationPageListModel : BaseCrudModel, ICrudModel
                            {
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
public int ProgramApplicationId { get; set; }
public int PageSequence { get; set; }
public string MenuText { get; set; }
public string PageTitle { get; set; }
public int NumberOfColumns { get; set; }
public string HeaderText { get; set; }
public string FooterText { get; set; }
/// <summary>
/// No default collection is created, so it is null until assigned and readers need a null check.
/// </summary>
public ICollection<ProgramApplicationFieldModel> ProgramApplicationFields { get; set; }
}
