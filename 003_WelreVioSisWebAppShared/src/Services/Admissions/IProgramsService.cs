using WelreVio.Sis.WebApp.Shared.Models.Admissions;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

/// <summary>
/// Defines methods for managing programs.
/// </summary>
public interface IProgramsService
{
    /// <summary>
    /// Gets the list of exams for a program.
    /// </summary>
    /// <param name="programId">The program ID.</param>
    /// <returns>A list of program exams.</returns>
    Task<List<ProgramExamModel>> GetProgramExamsAsync(int programId);

    /// <summary>
    /// Adds an exam to a program.
    /// </summary>
    /// <param name="programId">The program ID.</param>
    /// <param name="examId">The exam ID.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AddProgramExamAsync(int programId, int examId);

    /// <summary>
    /// Removes an exam from a program.
    /// </summary>
    /// <param name="programId">The program ID.</param>
    /// <param name="examId">The exam ID.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> RemoveProgramExamAsync(int programId, int examId);

    /// <summary>
    /// Gets the list of document definitions for a program.
    /// </summary>
    /// <param name="programId">The program ID.</param>
    /// <returns>A list of program document definitions.</returns>
    Task<List<ProgramDocumentDefinitionModel>> GetProgramDocumentDefinitionsAsync(int programId);

    /// <summary>
    /// Saves the document definitions for a program.
    /// </summary>
    /// <param name="programId">The program ID.</param>
    /// <param name="model">The list of program document definitions.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveProgramDocumentDefinitionsAsync(int programId,
        List<ProgramDocumentDefinitionModel> model);

    /// <summary>
    /// Removes a document definition from a program.
    /// </summary>
    /// <param name="programId">The program ID.</param>
    /// <param name="documentDefinitionId">The document definition ID.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> RemoveProgramDocumentDefinitionAsync(int programId, int documentDefinitionId);
}
