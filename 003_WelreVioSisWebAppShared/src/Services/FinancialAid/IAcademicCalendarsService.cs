/*
 * Adds to the academic calendar CRUD contract a save call that returns the raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid
{
    public interface IAcademicCalendarsService : ICrudService<AcademicCalendarListModel, AcademicCalendarEditModel>
    {
        Task<HttpResponseMessage> SaveAsync(AcademicCalendarEditModel model);
    }
}
