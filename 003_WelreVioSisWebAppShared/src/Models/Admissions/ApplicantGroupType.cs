/*
 * Values 0 to 2, default Private, the same numbers as StudentGroupType.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public enum ApplicantGroupType
{
    Private = 0,
    Public = 1,
    Shared = 2
}
