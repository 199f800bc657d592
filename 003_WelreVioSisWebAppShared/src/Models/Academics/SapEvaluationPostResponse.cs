/*
 * Wraps the single Id of a posted SAP evaluation as a response body.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class SapEvaluationPostResponse
{
    public int Id { get; set; }
}
