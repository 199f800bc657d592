/*
 * Carries a batch change of student status: the target status, program, campus, shift and start
 * date, plus the students, either taken from a student group or listed one by one.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;

namespace WelreVio.Sis.WebApp.Shared.Models.Student;
public class BatchStudentStatusChangeModel
{
    public int? StudentGroupId { get; set; }
    /// <summary>
    /// Defaults to true, so a new request is marked as group-based until a caller sets it
    /// otherwise.
    /// </summary>
    public bool IsStudentGroup { get; set; } = true;
    public int? StatusId { get; set; }
    public int? ProgramId { get; set; }
    public int? CampusId { get; set; }
    public int? ShiftId { get; set; }
    public DateTime? StartDate { get; set; }
    public List<BatchStudentStatusItemModel> Students { get; set; } = [];
    public List<int> SelectedStudentIds { get; set; } = [];
}

public class BatchStudentStatusItemModel
{
    public int Id { get; set; }
    public int PersonId { get; set; }
    public string StudentIdentifier { get; set; }
    public string Name { get; set; }
    public string Program { get; set; }
    public string Campus { get; set; }
    public string Status { get; set; }
    /// <summary>
    /// Both start as null until a caller fills them.
    /// </summary>
    public ApplicationStatusModel? application { get; set; } = null;
    public ApplicantEditModel? applicant { get; set; } = null;
    public bool IsSelected{ get; set; } = false;
    public string? Result { get; set; }
    public bool IsApplicationReady { get; set; } = true;
}
