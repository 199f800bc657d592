/*
 * The Range attribute fails validation for any Id of zero or less.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class InstitutionSelectionModel
    {
        [Range(1, int.MaxValue)]
        public int Id { get; set; }
    }
}
