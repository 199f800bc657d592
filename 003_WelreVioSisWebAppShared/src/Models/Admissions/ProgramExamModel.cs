/*
 * Holds a record Id and the id of the exam it refers to.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class ProgramExamModel
    {
        public int Id { get; set; }
        public int ExamId { get; set; }
    }
}
