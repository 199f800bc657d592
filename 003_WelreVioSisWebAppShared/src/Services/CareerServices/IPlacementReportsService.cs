using WelreVio.Sis.WebApp.Shared.Models.CareerServices;

namespace WelreVio.Sis.WebApp.Shared.Services.CareerServices;

/// <summary>
/// Defines methods for managing placement reports.
/// </summary>
public interface IPlacementReportsService
{
    /// <summary>
    /// Gets a list of placements for the report.
    /// </summary>
    /// <returns>A list of placement models.</returns>
    Task<List<PlacementModel>> GetPlacementsReportAsync();
}
