/*
 * Response body that returns only the Id of an academic standing evaluation.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class AcademicStandingEvaluationPostResponse
    {
        public int Id { get; set; }
    }
}
