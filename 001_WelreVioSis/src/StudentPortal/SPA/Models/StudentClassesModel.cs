namespace WelreVio.Sis.StudentPortal.SPA.Models
{
    /// <summary>
    /// The four date fields are non-nullable and become DateTimeOffset.MinValue when absent.
    /// </summary>
    public class StudentClassesModel
    {
        public string? CurrentTerm { get; set; }

        /// <summary>
        /// Contains the term start date
        /// </summary>
        public DateTimeOffset TermStartDate { get; set; }

        /// <summary>
        /// Contains the term end date
        /// </summary>
        public DateTimeOffset TermEndDate { get; set; }

        /// <summary>
        /// Contains the add period end date.
        /// </summary>
        public DateTimeOffset AddPeriodEndDate { get; set; }

        /// <summary>
        /// Contains the drop period end date.
        /// </summary>
        public DateTimeOffset DropPeriodEndDate { get; set; }

        /// <summary>
        /// Holds StudentClassModel entries despite the name. It may be null.
        /// </summary>
        public StudentClassModel[]? StudentCourses { get; set; }
    }
}
