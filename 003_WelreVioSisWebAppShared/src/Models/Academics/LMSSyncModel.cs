namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

/// <summary>
/// Request to sync a term with the learning system.
/// </summary>
public class LMSSyncModel
{
    public int TermId { get; set; }
    public int SyncType { get; set; }  //Using int to keep clean Models, and to ignore dependence, in this case Shared, from Others ex. BlazorApp which should call on different model(for it's dependence on BlazorApp)
}
