/*
 * Values 0 to 2, default Private, the same numbers as ApplicantGroupType.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public enum StudentGroupType
{
    Private = 0,
    Public = 1,
    Shared = 2
}
