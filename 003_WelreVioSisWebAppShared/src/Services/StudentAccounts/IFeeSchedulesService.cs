using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;

public interface IFeeSchedulesService : ICrudService<FeeScheduleListModel, FeeScheduleEditModel>
{
    /// <summary>
    /// Gets the fee schedules
    /// </summary>
    /// <param name="activeOnly">Return only the active FeeSchedules</param>
    /// <param name="id">Return a list of FeeSchedules with the passed FeeScheduleId</param>
    Task<FeeScheduleListModel[]> GetFeeSchedulesAsync(bool activeOnly = false, int? id = null);

    /// <summary>
    /// Gets a single fee schedule
    /// </summary>
    /// <param name="scheduledId">FeeScheduleId to be returned</param>
    Task<FeeScheduleEditModel?> GetFeeScheduleAsync(int scheduledId);

    /// <summary>
    ///  Update FeeSchedule
    /// </summary>
    /// <param name="scheduleId">FeeScheduleId to be updated</param>
    /// <param name="item">FeeSchedule to be updated</param>
    Task<HttpResponseMessage> UpdateFeeScheduleAsync(int scheduleId, FeeScheduleEditModel item);
}
