/*
 * Adds student-side fields to the shared interaction grid row: department, staff and advisor ids,
 * the person and student ids, and nested staff, advisor and person records.
 * InteractionGridPersonQueryResultModel and InteractionGridAdvisorQueryResultModel each hold a
 * full name plus a student identifier or an advisement area.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;
#nullable enable
public class InteractionStudentGridQueryResultModel : InteractionGridQueryResultModel
{
    public string? Department { get; set; }
    public int? StaffPersonId { get; set; }
    public int? AdvisorId { get; set; }
    public int PersonId { get; set; }
    public string StudentIdentifier { get; set; }
    public int? StudentId { get; set; }
    /// <summary>
    /// The nested records start as new instances, so their FullName reads as null rather than
    /// throwing when the query fills none.
    /// </summary>
    public InteractionGridPersonQueryResultModel StaffPerson { get; set; } = new InteractionGridPersonQueryResultModel();
    public InteractionGridAdvisorQueryResultModel Advisor { get; set; } = new InteractionGridAdvisorQueryResultModel();
    public InteractionGridPersonQueryResultModel Person { get; set; } = new InteractionGridPersonQueryResultModel();
}

public class InteractionGridPersonQueryResultModel
{
    public string? FullName { get; set; }
    public string StudentIdentifier { get; set; }
}
public class InteractionGridAdvisorQueryResultModel
{
    public string? FullName { get; set; }
    public string AdvisementArea { get; set; }
}
#nullable disable
