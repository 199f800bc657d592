using System;

namespace WelreVio.Sis.StudentPortal.SPA.Models
{
    /// <summary>
    /// One meeting slot of a section. StartTime and EndTime may each be null on their own. IsOnline
    /// reads false when absent.
    /// </summary>
    public class MeetingTimeModel
    {
        /// <summary>
        /// Gets or sets the days of the week.
        /// </summary>
        public string? Days { get; set; }
        /// <summary>
        /// Gets or sets the start time
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// Gets or sets the end time
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// Gets or sets whether the section is online.
        /// </summary>
        public bool IsOnline { get; set; }
    }
}
