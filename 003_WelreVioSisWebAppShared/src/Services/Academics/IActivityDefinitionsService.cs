/*
 * Extends the generic CRUD contract with one lookup that returns the students tied to an activity
 * id.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IActivityDefinitionsService : ICrudService<ActivityDefinitionListModel, ActivityDefinitionEditModel>
{
    Task<List<StudentActivityModel>> GetStudentsByActivityAsync(int activityId);
}
