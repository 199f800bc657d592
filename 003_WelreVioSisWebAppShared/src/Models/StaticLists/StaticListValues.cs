/*
 * Declares a static class with no members, so it offers nothing to call.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StaticLists;

public static class StaticListValues
{
}
