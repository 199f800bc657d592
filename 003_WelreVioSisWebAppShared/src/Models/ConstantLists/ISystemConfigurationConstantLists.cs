/*
 * Contract for system-configuration option lists; most return select options, while the workflow
 * getter returns ListValue items for the named attribute, a type the using line imports.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels;

namespace WelreVio.Sis.WebApp.Shared.Models.ConstantLists
{
    public interface ISystemConfigurationConstantLists
    {
        List<SelectOptionModel> GetDashBoardTypes();
        List<SelectOptionModel> GetEntityTypesList();
        List<SelectOptionModel> GetMonthsOfTheYear();
        List<SelectOptionModel> GetAddressTypes();
        List<SelectOptionModel> GetDaysOfWeek(bool translated);
        List<ListValue> GetWorkflowListValues(string attributeName);
    }
}
