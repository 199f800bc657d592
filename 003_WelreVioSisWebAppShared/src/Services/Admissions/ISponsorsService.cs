using WelreVio.Sis.WebApp.Shared.Models.Admissions;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

/// <summary>
/// Defines methods for managing sponsors.
/// </summary>
public interface ISponsorsService : ICrudService<SponsorListModel, SponsorEditModel>
{
    /// <summary>
    /// Gets the discounts list for a sponsor.
    /// </summary>
    /// <param name="id">The sponsor ID.</param>
    /// <returns>A list of sponsor discount models.</returns>
    Task<List<SponsorDiscountListModel>> GetDiscountsListAsync(int id);
}
