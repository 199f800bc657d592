/*
 * One class meeting for a student, with its date and time, course code and name, primary faculty,
 * campus, building and room codes, numbers and names, and meeting type.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentNextMeetingTimeModel
    {
        public DateTime MeetingDateTime { get; set; }
        public string CourseCode { get; set; }
        public string CourseName { get; set; }
        public string PrimaryFaculty { get; set; }
        public string CampusName { get; set; }
        public string BuildingCode { get; set; }
        public string RoomCode { get; set; }
        public string RoomNumber { get; set; }
        public string BuildingName { get; set; }
        public string RoomName { get; set; }
        public string MeetingTypeName { get; set; }
    }
}
