/*
 * Satisfies the program applications service contract in the portal without any HTTP client. It
 * declares no constructor and no fields, so the dependency container can build it with no
 * dependencies.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using System.Diagnostics.CodeAnalysis;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

/// <summary>
/// Registered for the program applications interface; no portal page calls it, so every member
/// throws NotImplementedException.
/// </summary>
public class ProgramApplicationsService : IProgramApplicationsService
{
    public Task<List<ProgramApplicationListModel>> GetListAsync()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// A call with no arguments binds to the parameterless GetListAsync overload above. A call such
    /// as GetListAsync(true) binds here, with id left null.
    /// </summary>
    public Task<List<ProgramApplicationListModel>> GetListAsync(bool activeOnly, int? id = null)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// MaybeNull applies to the method's return value, which is the Task itself, and tells nullable
    /// analysis that callers may receive null.
    /// </summary>
    [return: MaybeNull]
    public Task<ProgramApplicationEditModel> GetAsync(int id)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> AddAsync(ProgramApplicationEditModel item)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> UpdateAsync(ProgramApplicationEditModel item)
    {
        throw new NotImplementedException();
    }

    public Task<ProgramApplicationEditModel> GetApplicationByProgramIdAsync(int programId)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// A page is addressed by two ids: the application it belongs to, and the page within that
    /// application.
    /// </summary>
    public Task<ProgramApplicationPageEditModel> GetProgramApplicationPageAsync(int programApplicationId, int pageId)
    {
        throw new NotImplementedException();
    }

    public Task<List<ProgramApplicationPageListModel>> GetProgramApplicationPagesAsync(int programApplicationId)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// A field is addressed by three ids: the application, the page within it, and the field within
    /// that page.
    /// </summary>
    public Task<ProgramApplicationFieldModel> GetProgramApplicationFieldAsync(int programApplicationId, int pageId, int fieldId)
    {
        throw new NotImplementedException();
    }

    public Task<List<ProgramApplicationFieldModel>> GetProgramApplicationFieldsAsync(int programApplicationId, int pageId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> AddProgramApplicationPagesAsync(int programApplicationId, ProgramApplicationPageEditModel model)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Unlike the add call, the update names the page by pageId and also passes the page model.
    /// </summary>
    public Task<HttpResponseMessage> UpdateProgramApplicationPagesAsync(int programApplicationId, int pageId, ProgramApplicationPageEditModel model)
    {
        throw new NotImplementedException();
    }

    public Task<List<ReferenceItemModel>> GetPropertyNames()
    {
        throw new NotImplementedException();
    }
}
