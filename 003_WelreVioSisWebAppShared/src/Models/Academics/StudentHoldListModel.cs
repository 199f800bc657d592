/*
 * One hold row for display, with reason id and name, process text, student name, placement and
 * release comments, and both dates.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentHoldListModel
    {
        public int Id { get; set; }
        public int StudentId { get; set; }
        public int HoldReasonId { get; set; }
        public string HoldReasonName { get; set; }
        public string HoldProcesses { get; set; }
        public string StudentName { get; set; }
        public string Comment { get; set; }
        public string ReleaseComment { get; set; }
        public DateTimeOffset? DatePlacedOnHold { get; set; }
        /// <summary>
        /// Nullable DateTimeOffset, unlike the plain DateTime on the add and release models.
        /// </summary>
        public DateTimeOffset? DateReleased { get; set; }
    }
}
