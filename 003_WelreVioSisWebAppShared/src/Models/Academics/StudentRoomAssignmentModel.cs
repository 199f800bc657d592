/*
 * Extends the status report detail row with a room assignment: building and room, optional move-in
 * and move-out dates, and an optional meal plan id with its name.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentRoomAssignmentModel : StudentStatusReportDetailModel
    {
        public int RoomAssignmentId { get; set; }
        public string BuildingName { get; set; }
        public string RoomNumber { get; set; }
        public int RoomId { get; set; }
        public string RoomName { get; set; }
        public DateTime? MoveInDate { get; set; }
        public DateTime? MoveOutDate { get; set; }
        public int? MealPlanId { get; set; }
        public string MealPlanName { get; set; }
    }
}
