/*
 * Editable sponsor with type, address, self-registration flag, web site and domain, and child
 * lists of contacts, discounts and catalog assignments.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class SponsorEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        /// <summary>
        /// Rejects null, empty and whitespace-only names when validated.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; }
        /// <summary>
        /// Marked obsolete, so any reference to Code produces a build warning.
        /// </summary>
        [Obsolete("Not used")]
        public string? Code { get; set; }
        [Required]
        public int SponsorTypeId { get; set; }
        public string? Address { get; set; }
        public string? Address2 { get; set; }
        public string? City { get; set; }
        public string? State { get; set; }
        public string? Zip { get; set; }
        /// <summary>
        /// Required on a non-nullable bool passes for false as well as true.
        /// </summary>
        [Required]
        public bool AllowSelfRegistration { get; set; }
        public string? WebSiteUrl { get; set; }
        public string? DomainName { get; set; }
        
        /// <summary>
        /// The child lists start empty rather than null, so they can be enumerated or appended to
        /// directly.
        /// </summary>
        public List<SponsorContactEditModel> SponsorContacts { get; set; } = new List<SponsorContactEditModel>();
        
        public List<SponsorDiscountEditModel> SponsorDiscounts { get; set; } = new List<SponsorDiscountEditModel>();
        public List<SponsorCatalogEditModel> SponsorCatalogs { get; set; } = new List<SponsorCatalogEditModel>();
}
}
