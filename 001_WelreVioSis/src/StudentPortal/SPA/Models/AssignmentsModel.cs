/*
 * Wraps a nullable array of assignments, so callers must check for null.
 */
namespace WelreVio.Sis.StudentPortal.SPA.Models
{
    public class AssignmentsModel
    {
        public AssignmentModel[]? Items { get; set; }
    }
}
