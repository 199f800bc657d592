/*
 * Room assignment row. It carries person name, building, room number, code and name, floor, meal
 * plan, term, and optional move-in and move-out dates.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Facilities
{
    public class RoomAssignmentListModel
    {
        public int Id { get; set; }
        public string FullName { get; set; }
        public string BuildingName { get; set; }
        public string RoomNumber { get; set; }
        public int RoomId { get; set; }
        public string RoomCode { get; set; }
        public string RoomName { get; set; }
        public int PersonId { get; set; }
        /// <summary>
        /// Both dates are nullable DateTime, so an assignment can exist before a move-in or without
        /// a move-out.
        /// </summary>
        public DateTime? MoveInDate { get; set; }
        public DateTime? MoveOutDate { get; set; }
        /// <summary>
        /// Nullable, so an assignment can have no meal plan; MealPlanName is a separate string.
        /// </summary>
        public int? MealPlanId { get; set; }
        public string MealPlanName { get; set; }
        public string TermName { get; set; }
        public int FloorNumber { get; set; }
    }
}
