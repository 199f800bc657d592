/*
 * Holds a SEVIS configuration: school code, address type ids for US and foreign addresses, and
 * named value mappings.
 */
using WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.Sevis
{
    public class SevisConfigurationModel
    {
        public int Id { get; set; }
        [Required(ErrorMessage = "Required Field")]
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public string? SchoolCode { get; set; }
        public int? USAddressTypeId { get; set; }
        public int? ForeignAddressTypeId { get; set; }

        /// <summary>
        /// Starts empty. Each mapping has a single nullable Key, with no Keys-list variant here.
        /// </summary>
        public virtual List<SevisConfigurationValueMappingModel> SevisConfigurationValueMappings { get; set; } = new();
    }

    public class SevisConfigurationValueMappingModel
    {
        public int Id { get; set; }
        public int SevisConfigurationId { get; set; }
        public string Name { get; set; }
        public int? Key { get; set; }
        public string Value { get; set; }
    }
}
