/*
 * A marker interface with no members; implementing it adds no behavior.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics.International;

public interface IStudentInternationalDetailJson
{
}
