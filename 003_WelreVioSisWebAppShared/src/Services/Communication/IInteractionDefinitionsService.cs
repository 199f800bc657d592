/*
 * Gives interaction definitions the shared CRUD service, with separate list and edit models.
 */
using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Services.Communication;

public interface IInteractionDefinitionsService : ICrudService<InteractionDefinitionListModel, InteractionDefinitionEditModel>
{
}
