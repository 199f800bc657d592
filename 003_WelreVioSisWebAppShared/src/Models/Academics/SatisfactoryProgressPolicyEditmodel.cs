/*
 * Editable SAP policy with mandatory name, code and basis, time-frame and completion-rate limits,
 * transfer-hour inclusion, a passed notification and status, and a Rules list that starts empty.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class SatisfactoryProgressPolicyEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;

    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;

    /// <summary>
    /// Basis is declared nullable, but Required still rejects null, empty or whitespace, so a
    /// missing basis fails validation.
    /// </summary>
    [Required(AllowEmptyStrings = false)]
    public string? Basis { get; set; }

    public decimal MaximumTimeFrame { get; set; }
    public decimal CompletionRate { get; set; }

    public bool IncludeTransferHours { get; set; }
    public int? PassedNotificationTemplateId { get; set; }

    public int? PassedSapStatusId { get; set; }
    public List<SatisfactoryProgressPolicyRuleEditModel> Rules { get; set; } = [];
}
