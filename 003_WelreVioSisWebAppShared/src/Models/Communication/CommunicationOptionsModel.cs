/*
 * Holds a default email sender address and sender name under an Id; both strings are declared
 * non-null but start unset.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication
{
    public class CommunicationOptionsModel
    {
        public int Id { get; set; }

        public string DefaultEmailFromAddress { get; set; } = null!;

        public string DefaultEmailFromName { get; set; } = null!;
    }
}
