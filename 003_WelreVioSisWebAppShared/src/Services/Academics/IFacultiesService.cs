/*
 * Extends the generic faculty CRUD contract with an add call, courses looked up by term, and
 * schedule times looked up by course.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IFacultiesService : ICrudService<FacultyListModel, FacultyEditModel>
{
    Task<HttpResponseMessage> AddFacultyAsync(FacultyEditModel model);
    Task<List<FacultyCourseModel>> GetCourseListAsync(int termId);
    Task<List<FacultyScheduleModel>> GetScheduleTimeListAsync(int courseId);
}
