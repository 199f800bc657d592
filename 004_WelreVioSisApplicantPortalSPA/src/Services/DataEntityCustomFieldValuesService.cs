/*
 * Satisfies IDataEntityCustomFieldValuesService for the container without doing any work. It has
 * no constructor parameters, so it needs no registered dependencies. None of its members is async,
 * so each exception surfaces at the call itself rather than when a returned task is awaited.
 */
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

/// <summary>
/// Registered because the lead form injects it; nothing in the portal calls it, so every member throws NotImplementedException.
/// </summary>
public class DataEntityCustomFieldValuesService : IDataEntityCustomFieldValuesService
{
    public Task<List<DataEntityCustomFieldValueListModel>> GetListAsync() => throw new NotImplementedException();

    public Task<List<DataEntityCustomFieldValueListModel>> GetListAsync(bool activeOnly, int? id = null) => throw new NotImplementedException();

    public Task<DataEntityCustomFieldValueEditModel> GetAsync(int id) => throw new NotImplementedException();

    public Task<HttpResponseMessage> AddAsync(DataEntityCustomFieldValueEditModel item) => throw new NotImplementedException();

    public Task<HttpResponseMessage> UpdateAsync(DataEntityCustomFieldValueEditModel item) => throw new NotImplementedException();

    /// <summary>
    /// Unlike the other list overloads, this one is typed to return edit models rather than list
    /// models.
    /// </summary>
    public Task<List<DataEntityCustomFieldValueEditModel>> GetListAsync(string entityName, int entityId) => throw new NotImplementedException();

    public Task<HttpResponseMessage> SaveAsync(DataEntityCustomFieldValueEditModel model) => throw new NotImplementedException();

    public Task<HttpResponseMessage> SaveBatchAsync(List<DataEntityCustomFieldValueEditModel> items) => throw new NotImplementedException();
}
