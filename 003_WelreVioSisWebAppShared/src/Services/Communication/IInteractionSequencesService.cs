using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Services.Communication;

/// <summary>
/// Defines methods for managing interaction sequences.
/// </summary>
public interface
    IInteractionSequencesService : ICrudService<InteractionSequenceListModel, InteractionSequenceEditModel>
{
    /// <summary>
    /// Updates an interaction sequence.
    /// </summary>
    /// <param name="sequenceId">The sequence ID.</param>
    /// <param name="entity">The interaction sequence model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateAsync(int sequenceId, InteractionSequenceEditModel entity);

    /// <summary>
    /// Adds a step to an interaction sequence.
    /// </summary>
    /// <param name="sequenceId">The sequence ID.</param>
    /// <param name="entity">The interaction sequence step model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AddStepAsync(int sequenceId, InteractionSequenceStepModel entity);

    /// <summary>
    /// Updates a step of an interaction sequence.
    /// </summary>
    /// <param name="sequenceId">The sequence ID.</param>
    /// <param name="stepId">The step ID.</param>
    /// <param name="entity">The interaction sequence step model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateStepAsync(int sequenceId, int stepId, InteractionSequenceStepModel entity);

    /// <summary>
    /// Gets the next steps of an interaction sequence.
    /// </summary>
    /// <param name="sequenceId">The sequence ID.</param>
    /// <param name="stepId">The step ID.</param>
    /// <returns>A list of interaction sequence next step models.</returns>
    Task<List<InteractionSequenceNextStepModel>> GetNextStepsAsync(int sequenceId, int stepId);

    /// <summary>
    /// Copies an interaction sequence.
    /// </summary>
    /// <param name="sequenceId">The sequence ID.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> CopyAsync(int sequenceId);
}
