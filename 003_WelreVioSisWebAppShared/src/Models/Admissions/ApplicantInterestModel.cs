/*
 * Pairs one student id with one interest id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantInterestModel
{
    public int StudentId { get; set; }
    public int InterestId { get; set; }
}
