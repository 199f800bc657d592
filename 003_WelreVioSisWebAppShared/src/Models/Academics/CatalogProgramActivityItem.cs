/*
 * One activity of a catalog program category: its definition id plus two flags.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class CatalogProgramActivityItem
{
    public int ActivityDefinitionId { get; set; }
    public bool IsRequired { get; set; }
    public bool RequiresAdvisement { get; set; }
}
