/*
 * Editable hold reason whose Name and Code must be non-blank. Its hold processes are held both as
 * one string and as a list, and nothing here keeps the two in sync.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class HoldReasonEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = null!;

    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = null!;
    public bool ShowOnStudentPortal { get; set; }
    public string HoldProcesses { get; set; } = null!;
    public List<string> HoldProcessesList { get; set; } = [];
    public DateTimeOffset? DateObsolete { get; set; }
}
