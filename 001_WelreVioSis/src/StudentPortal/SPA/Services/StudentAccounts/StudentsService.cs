using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services.StudentAccounts; 

/// <summary>
/// No members; exists to satisfy IStudentsService.
/// </summary>
public class StudentsService : IStudentsService
{
}
