/*
 * Names one email type with an id, a name and a code.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class EmailTypeModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
}
