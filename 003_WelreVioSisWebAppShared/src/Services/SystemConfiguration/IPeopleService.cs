/*
 * Looks up, edits and searches person records, and syncs a school email account for a person.
 * Search takes a studentsOnly switch and a cancellation token. GetTopPeopleAsync takes a
 * PersonTypes value and an amount. The list reads may return null.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IPeopleService
{
    Task<List<PersonListModel>?> GetListByIdAsync(List<int> personIds);

    Task<PersonEditModel?> GetByIdAsync(int id);

    Task<HttpResponseMessage> UpdateAsync(int id,
        PersonEditModel model);

    Task<List<PersonListModel>?> SearchPeopleAsync(PersonSearchRequest request, bool studentsOnly, CancellationToken ct);

    Task<List<PersonListModel>?> GetTopPeopleAsync(
        PersonTypes personType,
        int amount);

    Task<HttpResponseMessage> SyncSchoolEmailAccountAsync(
        int personId,
        string email,
        string password);
}
