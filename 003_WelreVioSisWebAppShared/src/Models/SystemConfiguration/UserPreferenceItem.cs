/*
 * Holds one named user preference with a nullable text value, a display name, the sharer's name
 * and an owner flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class UserPreferenceItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string? Value { get; set; }
        public string DisplayName { get; set; }
        public string? SharedByUserName { get; set; }
        public bool IsOwner { get; set; }

        /// <summary>
        /// Returns the value as an int, or null when Value is null or not a whole number: "42"
        /// gives 42, "4.2" gives null.
        /// </summary>
        public int? GetIntValue()
        {
            return int.TryParse(Value, out int value) ? value : null;
        }
    }
}
