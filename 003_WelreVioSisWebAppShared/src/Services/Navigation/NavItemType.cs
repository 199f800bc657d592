/*
 * Declares a navigation class that has no members.
 */
namespace WelreVio.Sis.WebApp.Shared.Services.Navigation;

public class NavItemType
{
}
