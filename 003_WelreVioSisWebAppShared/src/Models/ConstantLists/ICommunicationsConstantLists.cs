/*
 * Contract supplying interaction departments, statuses and definition types, each as a list of
 * select options.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ConstantLists
{
    public interface ICommunicationsConstantLists
    {
        List<SelectOptionModel> GetInteractionDepartments();
        List<SelectOptionModel> GetInteractionStatuses();
        List<SelectOptionModel> GetInteractionDefinitionTypes();
    }
}
