/*
 * Fetches a program's applicant document definitions from the admissions API. It deserializes the
 * JSON list returned for OnlineApplicants/Programs/{programId}/ApplicantDocumentDefinitions, using
 * a client built once per instance from the admissions registration.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

public class ProgramsService(IHttpClientFactory httpClientFactory) : IProgramsService
{
    private readonly HttpClient HttpClient = httpClientFactory.CreateClient("AdmissionsAPI");

    public async Task<List<ProgramDocumentDefinitionModel>?> GetProgramDocumentDefinitionsAsync(int programId)
    {
        // Null comes back for a JSON null body and HttpRequestException is thrown for an error
        // status, so callers must handle both outcomes.
        return await HttpClient.GetFromJsonAsync<List<ProgramDocumentDefinitionModel>>
            ($"OnlineApplicants/Programs/{programId}/ApplicantDocumentDefinitions");
    }

    public Task<List<ProgramExamModel>> GetProgramExamsAsync(int programId) => throw new NotImplementedException();

    public Task<HttpResponseMessage> AddProgramExamAsync(int programId, int examId) => throw new NotImplementedException();

    public Task<HttpResponseMessage> RemoveProgramExamAsync(int programId, int examId) => throw new NotImplementedException();

    public Task<HttpResponseMessage> SaveProgramDocumentDefinitionsAsync(int programId, List<ProgramDocumentDefinitionModel> model) => throw new NotImplementedException();

    public Task<HttpResponseMessage> RemoveProgramDocumentDefinitionAsync(int programId, int documentDefinitionId) => throw new NotImplementedException();
}
