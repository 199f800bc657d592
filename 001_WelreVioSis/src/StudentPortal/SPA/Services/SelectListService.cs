using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

/// <summary>
/// Registered for the select list interface; the documents page injects it without calling it,
/// so every member throws NotImplementedException.
/// </summary>
public class SelectListService : ISelectListService
{
    public List<SelectOptionModel> GetHighSchoolYears()
    {
        throw new NotImplementedException();
    }

    public List<SelectOptionModel> GetCreditCardYears()
    {
        throw new NotImplementedException();
    }

    public List<SelectOptionModel> GetCreditCardMonths()
    {
        throw new NotImplementedException();
    }

    public Task<List<SelectOptionModel>> GetCrudList(string entityCollectionName)
    {
        throw new NotImplementedException();
    }

    public Task<List<SelectOptionModel>> GetCampusesByProgramList(int programId)
    {
        throw new NotImplementedException();
    }
}
