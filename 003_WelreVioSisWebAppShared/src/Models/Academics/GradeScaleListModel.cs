/*
 * An empty class with no properties, so it carries no data.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GradeScaleListModel
    {
    }
}
