/*
 * Degree edit data. Name and Code start empty and are Required with empty strings disallowed, so a
 * new model fails validation until both hold non-blank text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class DegreeEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;

        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;

        public bool IsDegree { get; set; }

        public int? DegreeLevelId { get; set; } = 10;

        public DateTimeOffset? DateObsolete { get; set; }
    }
}
