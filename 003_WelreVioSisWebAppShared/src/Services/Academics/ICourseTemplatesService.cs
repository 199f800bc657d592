/*
 * Extends the generic course template CRUD contract with a GetAsync overload and operations on the
 * courses inside one template.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface ICourseTemplatesService : ICrudService<CourseTemplateModel, CourseTemplateModel>
{
    /// <summary>
    /// The includeCourses flag is optional and defaults to false.
    /// </summary>
    Task<CourseTemplateModel> GetAsync(int id, bool includeCourses = false);
    Task<HttpResponseMessage> PostCourseTemplateCourseAsync(int id, CourseTemplateCourseModel model);
    /// <summary>
    /// An existing template course is named by template id and course id, and only its term order
    /// is sent.
    /// </summary>
    Task<HttpResponseMessage> PutCourseTemplateCourseAsync(int id, int courseId, int termOrder);
    Task<HttpResponseMessage> DeleteCourseTemplateCourseAsync(int id, int courseId);
}
