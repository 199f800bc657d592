namespace WelreVio.Sis.WebApp.Shared.Models;

/// <summary>
/// Use this when you need to return an entity's Id in response to an add or update given that there might be other things you want to return in addition to the Id. This can simply be an Id wrapped in this model
/// </summary>
public class NewEntityIdResponseModel
{
    /// <summary>
    /// The Id of the entity referenced
    /// </summary>
    public int Id { get; set; }
}
