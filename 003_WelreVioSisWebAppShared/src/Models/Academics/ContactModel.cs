/*
 * One contact for a person: name, email and phone, a relationship type id, and whether this is an
 * emergency contact.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class ContactModel
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public int RelationshipTypeId { get; set; }
        public bool IsEmergencyContact { get; set; }
    }
}
