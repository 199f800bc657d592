/*
 * Extends the CRUD contract for academic year awarding statuses with a save call that returns the
 * raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid
{
    public interface IAcademicYearAwardingStatusesService : ICrudService<AcademicYearAwardingStatusListModel, AcademicYearAwardingStatusEditModel>
    {
        Task<HttpResponseMessage> SaveAsync(AcademicYearAwardingStatusEditModel model);
    }
}
