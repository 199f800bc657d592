/*
 * Satisfies the admissions programs contract with no constructor, fields or HTTP client, so the
 * container creates it without dependencies. Its members pair a program id with exam ids or
 * document definition ids. The document definition save takes a program's whole list in one call,
 * while each removal takes a single id.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

/// <summary>
/// Registered for the admissions programs interface; no portal page calls it, so every member
/// throws NotImplementedException.
/// </summary>
public class ProgramsService : IProgramsService
{
    public Task<List<ProgramExamModel>> GetProgramExamsAsync(int programId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> AddProgramExamAsync(int programId, int examId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> RemoveProgramExamAsync(int programId, int examId)
    {
        throw new NotImplementedException();
    }

    public Task<List<ProgramDocumentDefinitionModel>> GetProgramDocumentDefinitionsAsync(int programId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> SaveProgramDocumentDefinitionsAsync(int programId, List<ProgramDocumentDefinitionModel> model)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> RemoveProgramDocumentDefinitionAsync(int programId, int documentDefinitionId)
    {
        throw new NotImplementedException();
    }
}
