/*
 * Declares a lead sources service interface that has no members.
 */
namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

public interface ILeadSourcesService
{
}
