/*
 * Extends the generic CRUD contract for course group templates with two writes that return raw
 * HTTP responses.
 */
using WelreVio.Sis.Academics.Components.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface ICourseGroupTemplatesService : ICrudService<CourseGroupTemplateModel, CourseGroupTemplateModel>
{
    /// <summary>
    /// Builds a template from a name plus lists of courses and activities, not from an existing
    /// template id.
    /// </summary>
    Task<HttpResponseMessage> SaveCategoryAsTemplateAsync(string templateName, List<ProgramCourseModel> courses, List<ProgramActivityModel> activities);
    Task<HttpResponseMessage> UpdateCourseGroupTemplateAsync(int courseTemplateId, CourseGroupTemplateModel model);
}
