/*
 * Adds transfer and new-enrollment status lists, status type reads and a status type update to the
 * CRUD contract for statuses.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IStatusesService: ICrudService<StatusModel, StatusModel>
{
    Task<List<StatusModel>?> GetTransferStatusListAsync();
    Task<List<StatusModel>?> GetNewEnrollmentStatusListAsync();
    Task<List<StatusTypeModel>?> GetStatusTypeListAsync(bool organizationLevel = false);
    Task<List<int>?> GetNextStatusTypeListAsync(int statusTypeId);
    Task<List<int>?> GetStatusTypeExcludedInstitutionsListAsync(int statusTypeId);
    /// <summary>
    /// Takes the customized flag and both id lists in one call, and returns a bool instead of a
    /// response.
    /// </summary>
    Task<bool> UpdateStatusType(int statusTypeId,
        bool isCustomized,
        List<int> validNextStatusTypeIds,
        List<int> excludedInstitutionIds);
}
