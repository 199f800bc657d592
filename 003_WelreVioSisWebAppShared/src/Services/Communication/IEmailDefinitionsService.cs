using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Services.Communication;

/// <summary>
/// Defines methods for managing email definitions.
/// </summary>
public interface IEmailDefinitionsService : ICrudService<EmailDefinitionListModel, EmailDefinitionEditModel>
{
    /// <summary>
    /// Gets a list of email types.
    /// </summary>
    /// <returns>A list of email type models.</returns>
    Task<List<EmailTypeModel>> GetEmailTypesAsync();

    /// <summary>
    /// Gets a list of merge fields.
    /// </summary>
    /// <returns>A list of merge field models.</returns>
    Task<List<MergeFieldModel>> GetMergeFieldsAsync();

    /// <summary>
    /// Gets a list of attachments for an email definition.
    /// </summary>
    /// <param name="emailDefinitionId">The email definition ID.</param>
    /// <returns>A list of upload file models.</returns>
    Task<List<UploadFileModel>> GetAttachmentsAsync(int emailDefinitionId);
}
