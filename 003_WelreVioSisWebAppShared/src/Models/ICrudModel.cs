/*
 * Contract for a model with a settable integer id, name, code and active flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models;

public interface ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public bool IsActive { get; set; }
}
