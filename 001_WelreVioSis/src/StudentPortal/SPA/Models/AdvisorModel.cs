using System;

namespace WelreVio.Sis.StudentPortal.SPA.Models
{
    /// <summary>
    /// Advisor as received from the API. A missing PersonId deserializes to 0, while a missing Id
    /// stays null.
    /// </summary>
    public class AdvisorModel
    {
        //
        // Summary:
        //  Gets or sets the advisor name.
        public string? AdvisorName { get; set; }

        //
        // Summary:
        //     Gets or sets the id.
        public int? Id { get; set; }

        //
        // Summary:
        //     Gets or sets the PersonId.
        public int PersonId { get; set; }
        //
        // Summary:
        //     Gets or sets the type code.
        public string Type { get; set; }

        //
        // Summary:
        //     Gets or sets advisor's email address.
        public string AdvisorEmailAddress { get; set; }
    }
}
