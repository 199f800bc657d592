/*
 * Holds one assignment; only DueDate is non-nullable, and it defaults to DateTimeOffset.MinValue.
 */
using System;

namespace WelreVio.Sis.StudentPortal.SPA.Models
{
    public class AssignmentModel
    {
        public string? CourseName { get; set; }
        public DateTimeOffset DueDate { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
    }
}
