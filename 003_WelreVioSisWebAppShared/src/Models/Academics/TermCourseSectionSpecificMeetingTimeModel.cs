/*
 * Describes one dated meeting of a course section, with non-nullable date and times, type and
 * status ids, an optional building and room, faculty ids, and a nullable ParentId.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class TermCourseSectionSpecificMeetingTimeModel
{
    public int Id { get; set; }
    public int? ParentId { get; set; }
    public DateTime Date { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public int MeetingTypeId { get; set; }
    public int MeetingTimeStatusId { get; set; }
    public int? BuildingId { get; set; }
    public int? RoomId { get; set; }
    public string BuildingName { get; set; }
    public string RoomName { get; set; }
    public List<int> FacultyIds { get; set; } = new List<int>();
}
