/*
 * A name and value pair, both strings, for one user setting.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class UserSettingModel
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
