/*
 * Links one attribute to one course, carrying the attribute's name and code.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;
public class CourseAttributeModel
{
    public int CourseId { get; set; }
    public int AttributeId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
}
