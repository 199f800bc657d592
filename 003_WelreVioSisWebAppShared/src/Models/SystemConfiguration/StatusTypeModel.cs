/*
 * Minimal status type record: Id, Name and a customized flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

public class StatusTypeModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public bool IsCustomized { get; set; }
}
