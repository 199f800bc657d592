/*
 * Extends the generic course CRUD contract with an extended list, per-course reads of links,
 * books, transaction types and attributes, and matching saves for links, books and transaction
 * types. Those three saves take the course id together with the whole CourseEditModel. Every save
 * returns the raw HTTP response, so the caller checks the status itself.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface ICoursesService : ICrudService<CourseListModel, CourseEditModel>
{
    Task<HttpResponseMessage> SaveAsync(CourseEditModel model);
    Task<List<ExtendedCourseListModel>> GetExtendedListAsync();
    Task<List<CourseLinkListModel>> GetCourseLinksAsync(int courseId);
    Task<List<BookListModel>> GetCourseBooks(int courseId);
    Task<List<TransactionTypeModel>> GetCourseTransactionTypes(int courseId);
    Task<List<CourseAttributeModel>> GetCourseAttributesAsync(int courseId);
    Task<HttpResponseMessage> SaveCourseLinksAsync(int courseId, CourseEditModel model);
    Task<HttpResponseMessage> SaveCourseBooksAsync(int courseId, CourseEditModel model);
    Task<HttpResponseMessage> SaveCourseTransactionTypesAsync(int courseId, CourseEditModel model);
}
