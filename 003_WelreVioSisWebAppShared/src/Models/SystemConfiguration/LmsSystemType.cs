/*
 * Learning-management system choice; None is 3, not 0, so the default value is Moodle.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public enum LmsSystemType
    {
        Moodle = 0,
        D2L = 1,
        Blackboard = 2,
        None = 3
    }
}
