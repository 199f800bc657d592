namespace WelreVio.Sis.WebApp.Shared.Models;

/// <summary>
/// Base model for all CRUD transactions
/// </summary>
public abstract class BaseCrudModel {
    /// <summary>
    /// The date the entity was considered out of use or obsolete.
    /// </summary>
    public DateTimeOffset? DateObsolete { get; set; }

    /// <summary>
    /// Indicates whether this entity is active or not
    /// </summary>
    public bool IsActive { get; set; } = true;
}
