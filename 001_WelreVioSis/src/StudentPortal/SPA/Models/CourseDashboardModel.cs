namespace WelreVio.Sis.StudentPortal.SPA.Models
{
    /// <summary>
    /// Course summary row for a dashboard. The grade is carried only as display text.
    /// </summary>
    public class CourseDashboardModel
    {
        /// <summary>
        /// Course name
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        /// Course code
        /// </summary>
        public string? Code { get; set; }

        /// <summary>
        /// Dispaly letter grade
        /// </summary>
        public string? LetterGrade { get; set; }
    }
}
