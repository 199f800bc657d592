/*
 * Editable configuration of a program's application: the chosen program, an optional fee with its
 * transaction code and amount, the email definitions used at account creation, submission and
 * reminder, default applicant statuses, and the application's pages.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ProgramApplicationEditModel : BaseCrudModel, ICrudModel
                            {
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
/// <summary>
/// A list of reference items carried alongside the single chosen ProgramId.
/// </summary>
public ICollection<ReferenceItemModel> Programs { get; set; }
public int ProgramId { get; set; }
public bool ApplicationFeeRequired { get; set; }
/// <summary>
/// The fee's transaction code and amount are nullable; the model itself does not tie them to
/// ApplicationFeeRequired.
/// </summary>
public int? ApplicationFeeTransactionCodeId { get; set; }
public decimal? ApplicationFeeAmount { get; set; }
public int AccountCreatedEmailDefinitionId { get; set; }
public int AppSubmittedEmailDefinitionId { get; set; }
public int? ReminderEmailDefinitionId { get; set; }
public int? NewApplicantDefaultStatusId { get; set; }
public int? SubmitApplicationDefaultStatusId { get; set; }
public ICollection<ProgramApplicationPageListModel> ProgramApplicationPages { get; set; }
}
