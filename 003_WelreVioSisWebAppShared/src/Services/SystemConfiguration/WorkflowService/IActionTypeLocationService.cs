/*
 * Maps a numeric action type to a location string, synchronously.
 */
namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration.WorkflowService;

public interface IActionTypeLocationService
{
    string GetActionTypeLocation(int actionType);
}
