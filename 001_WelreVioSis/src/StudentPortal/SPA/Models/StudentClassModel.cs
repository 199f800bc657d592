namespace WelreVio.Sis.StudentPortal.SPA.Models
{
    /// <summary>
    /// One enrolled section. LetterGrade and NumericGrade are independent and may be set, missing
    /// or both null.
    /// </summary>
    public class StudentClassModel
    {
        /// <summary>
        /// Student section (course) name.
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// Student section (course) code.
        /// </summary>
        public string? Code { get; set; }

        /// <summary>
        /// Student section number
        /// </summary>
        public string? Section { get; set; }

        /// <summary>
        /// Display letter grade.
        /// </summary>
        public string? LetterGrade { get; set; }

        /// <summary>
        /// Numeric grade.
        /// </summary>
        public decimal? NumericGrade { get; set; }

        /// <summary>
        /// Section Schedule status.
        /// </summary>
        public string? Status { get; set; }

        /// <summary>
        /// Gets or sets the section meeting times.
        /// </summary>
        public MeetingTimeModel[]? MeetingTimes { get; set; }

        /// <summary>
        /// Gets or sets the faculty name.
        /// </summary>
        public string? FacultyName { get; set; }
    }
}
