/*
 * Declares a class with no members, so an instance holds no data.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Student;

public class StudentSearchCatalogModel
{
}
