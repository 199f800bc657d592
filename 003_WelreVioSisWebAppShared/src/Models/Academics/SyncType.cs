/*
 * Values 1 to 4, so default(SyncType) is 0, which has no name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public enum SyncType
{
    Courses = 1,
    Instructors = 2,
    Students = 3,
    Registrations = 4
}
