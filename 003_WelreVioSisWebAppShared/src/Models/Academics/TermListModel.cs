/*
 * Lists a term's id, name, code, a TextValue string, type and required start and end dates, on the
 * same CRUD base as TermEditModel.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class TermListModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public string TextValue { get; set; }
    public string TermType { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
}
