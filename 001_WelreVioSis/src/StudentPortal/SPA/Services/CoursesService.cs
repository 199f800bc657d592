/*
 * Serves course data from the academics API. The list read fills a display label on every course,
 * and the single-course read uses the base class's fetch. It then turns each prerequisite record
 * into a rule object of the matching kind. The base class picks its HTTP client through
 * GetApiEndpointName, while the list read creates the client itself under the same name.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

/// <summary>
/// GetListAsync and GetAsync are implemented; the other members throw NotImplementedException.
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
    /// Overrides the base list read so each item gets a combined code-and-name label. That label is
    /// built on the client and is not taken from the API.
    /// </summary>
    public override async Task<List<CourseListModel>?> GetListAsync()
    {
        var httpClient = _httpClientFactory.CreateClient("AcademicsAPI");
        var returnList = await httpClient.GetFromJsonAsync<List<CourseListModel>?>("Courses");
        foreach (var list in returnList!) 
        {
            // For example, Code "BIO101" and Name "Biology" give TextValue "BIO101 - Biology".
            list.TextValue = list.Code + " - " + list.Name;
        }           
        return returnList;
    }

    /// <summary>
    /// Prerequisite rules arrive as plain CourseRule records; each is rebuilt as the rule kind its
    /// Name gives, which CoursePrereqRule needs to show it.
    /// </summary>
    public override async Task<CourseEditModel?> GetAsync(int id)
    {
        // The base class performs the HTTP fetch for this id; only the prerequisite groups are
        // post-processed here.
        var course = await base.GetAsync(id);
        // A null course or a null group list leaves the loop with nothing to do, and the course is
        // returned as fetched, which may be null.
        foreach (var group in course?.CoursePrerequisiteGroups ?? [])
        {
            // The match on Name is exact and case-sensitive, and an unmatched name keeps the
            // original record. Each rule kind takes only the fields it uses: MIN_GPA takes
            // MinimumValue, the two MAX_ rules take MaximumValue, and MIN_GRADE_LEVEL keeps only
            // ItemId. A new list replaces the old one on the group.
            group.CoursePrerequisiteItems = group.CoursePrerequisiteItems.Select(r => r.Name switch
            {
                "REQUIRED_COURSE" => new PriorCourseRule(r.Name, r.Id, r.ItemId, r.ItemStatusId, r.MinimumValue, r.AllowConcurrent, r.AllowInProgress),
                "COURSE_WITH_ATTRIBUTE" => new PriorCourseWithAttributeRule(r.Name, r.Id, r.ItemId, r.ItemStatusId, r.MinimumValue, r.AllowConcurrent, r.AllowInProgress),
                "MIN_GPA" => new MinGpaRule(r.Name, r.Id, r.ItemId, r.MinimumValue),
                "MAX_CREDITS_REMAINING" => new MaxCreditsRemainingRule(r.Name, r.Id, r.MaximumValue),
                "MAX_HOURS_REMAINING" => new MaxHoursRemainingRule(r.Name, r.Id, r.MaximumValue),
                "MIN_CREDITS_COMPLETE" => new MinCreditsCompleteRule(r.Name, r.Id, r.MinimumValue),
                "MIN_HOURS_COMPLETE" => new MinHoursCompleteRule(r.Name, r.Id, r.MinimumValue),
                "MIN_GRADE_LEVEL" => new MinGradeLevelRule(r.Name, r.Id, r.ItemId),
                "REQUIRED_TEST" => new RequiredEntraceTestRule(r.Name, r.Id, r.ItemId, r.ItemStatusId, r.MinimumValue),
                "REQUIRED_DOCUMENT" => new RequiredDocumentRule(r.Name, r.Id, r.ItemId, r.ItemStatusId),
                _ => r
            }).ToList();
        }
        return course;
    }

    /// <summary>
    /// Returns the same client name whatever type is passed in, so every base-class call goes to
    /// the academics API.
    /// </summary>
    protected override string GetApiEndpointName(Type serviceType) => "AcademicsAPI";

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
