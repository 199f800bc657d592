/*
 * Carries one scheduler event for a course section. It holds the ids that link the course, the
 * term course section and the portal registration option, along with start and end times, an
 * all-day flag, a recurrence rule and display text. EventType classifies the entry.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Web.Shared.Academics;

public class SchedulerDataModel
{
    public int Id { get; set; }
    public int CourseId { get; set; }
    public int TermCourseSectionId { get; set; }
    public int PortalRegistrationOptionId { get; set; }
    public DateTime Start { get; set; }
    public DateTime End { get; set; }
    public bool IsAllDay { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string RecurrenceRule { get; set; }
    public string SectionCode { get; set; }
    public string PrimaryFaculty { get; set; }
    public string Status { get; set; }
    public SchedulerEventType EventType { get; set; }
}
