/*
 * Pairs a term id with the term's name and nothing more.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class StudentTermModel
{
    public int TermId { get; set; }
    public string TermName { get; set; }
}
