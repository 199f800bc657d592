using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

/// <summary>
/// Only GetListAsync is implemented; the other members throw NotImplementedException.
/// </summary>
public class CoursesService : CrudServiceBase<CourseListModel, CourseEditModel>, ICoursesService
{
    IHttpClientFactory _httpClientFactory;

    public CoursesService(IHttpClientFactory httpClientFactory)
        : base(httpClientFactory)
    {
        _httpClientFactory = httpClientFactory;
    }
    /// <summary>
    /// Uses the "AcademicsAPI" client rather than whatever client the base class builds.
    /// </summary>
    public override async Task<List<CourseListModel>?> GetListAsync()
    {
        var httpClient = _httpClientFactory.CreateClient("AcademicsAPI");
        var returnList = await httpClient.GetFromJsonAsync<List<CourseListModel>?>("Courses");
        // The null-forgiving operator means a null body throws NullReferenceException here.
        foreach (var list in returnList!) 
        {
            // Builds the display text, e.g. Code "BIO101" and Name "Biology" give "BIO101 -
            // Biology".
            list.TextValue = list.Code + " - " + list.Name;
        }           
        return returnList;
    }

    public override Task<CourseEditModel?> GetAsync(int id)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> SaveAsync(CourseEditModel model)
    {
        throw new NotImplementedException();
    }

    public Task<List<ExtendedCourseListModel>?> GetExtendedListAsync()
    {
        throw new NotImplementedException();
    }

    public Task<List<CourseAttributeModel>?> GetCourseAttributesAsync(int courseId)
    {
        throw new NotImplementedException();
    }

    public Task<List<CourseLinkListModel>?> GetCourseLinksAsync(int courseId)
    {
        throw new NotImplementedException();
    }

    public Task<List<BookListModel>?> GetCourseBooks(int courseId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> SaveCourseLinksAsync(int courseId, CourseEditModel model)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> SaveCourseBooksAsync(int courseId, CourseEditModel model)
    {
        throw new NotImplementedException();
    }

    public Task<List<TransactionTypeModel>> GetCourseTransactionTypes(int courseId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> SaveCourseTransactionTypesAsync(int courseId, CourseEditModel model)
    {
        throw new NotImplementedException();
    }
}
