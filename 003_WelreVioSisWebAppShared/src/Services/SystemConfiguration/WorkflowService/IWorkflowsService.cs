/*
 * Extends the workflow CRUD contract with the data attached to a workflow: triggers and their
 * condition types, actions, filters, executions and history, plus entity and attribute
 * descriptors. GetActionByIdAsync, UpdateActionAsync and GetWorkflowExecutionHistory take an id
 * plus the child's own id. The delete calls for triggers, actions and filters take a single id.
 * AddWorkflowAsync returns the resulting model, where most writes return a response.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration.WorkflowService;

public interface IWorkflowsService : ICrudService<WorkflowModel, WorkflowModel>
{
    Task<HttpResponseMessage> UpdateWorkflowAsync(WorkflowModel workflowModel);
    Task<List<GenericTypeModel>?> GetWorkflowTypesAsync();
    Task<List<TriggerModel>?> GetWorkflowTriggersAsync(int id);
    Task<TriggerModel?> GetTriggersByIdAsync(int triggerId);
    Task<List<ConditionTypeModel>?> GetTriggerConditionTypesAsync();
    Task<WorkflowModel?> AddWorkflowAsync(WorkflowModel workflowModel);
    Task<HttpResponseMessage?> AddTriggerAsync(int id,
        TriggerModel triggerModel);
    Task<HttpResponseMessage> DeleteWorkflowAsync(int id);
    Task<HttpResponseMessage?> DeleteTriggerAsync(int id);

    Task<List<ActionModel>?> GetActionsAsync(int id);

    Task<ActionModel?> GetActionByIdAsync(int id, int actionId);

    Task<List<WorkflowExecutionModel>?> GetWorkflowExecutions(int id);

    Task<List<WorkflowExecutionHistoryModel>?> GetWorkflowExecutionHistory(int id, int executionId);
    Task<HttpResponseMessage> DeleteAction(int id);

    Task<HttpResponseMessage> AddAction(int id, AddUpdateActionModel data);
    Task<HttpResponseMessage> UpdateBatchAction(int id, BatchAddUpdateActionModel data);
    Task<HttpResponseMessage> UpdateActionAsync(int id, int actionId, AddUpdateActionModel data);
    Task<List<WorkflowEntityDescriptorModel>?> GetWorkflowEntityDescriptorModels();
    /// <summary>
    /// The table name, schema name and fkType are passed as plain strings, and the schema name is
    /// needed alongside the table name.
    /// </summary>
    Task<List<GenericTypeModel>> GetGenericIdAndName(string tableName, string schemaName, string fkType);
    Task<List<WorkflowAttributeDescriptorModel>> GetGenericAttributes(string tableName, string schemaName);
    Task<List<WorkflowFilterModel>?> GetWorkflowFiltersAsync(int id);
    Task<HttpResponseMessage> AddWorkflowFilterAsync(int id,
        WorkflowFilterModel filter);
    Task<HttpResponseMessage> DeleteWorkflowFilterAsync(int id);
}
