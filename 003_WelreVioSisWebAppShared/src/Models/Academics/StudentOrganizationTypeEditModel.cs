/*
 * Editable organization type fields. Name and Code are nullable with no validation attributes, and
 * DateObsolete is optional.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentOrganizationTypeEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        public string? Name { get; set; }
        public string? Code { get; set; }
        public DateTimeOffset? DateObsolete { get; set; }
    }
}
