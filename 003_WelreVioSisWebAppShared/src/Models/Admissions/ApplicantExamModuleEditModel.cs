/*
 * Result for one exam module: total questions, optional correct count and score, and a nullable
 * flag for whether the minimum was met.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantExamModuleEditModel
{
    public int Id { get; set; }
    public string ExamModuleName { get; set; }
    public int TotalQuestions { get; set; }
    public int? NumberCorrect { get; set; }
    public decimal? Score { get; set; }
    public bool? MinimumMet { get; set; }
}
