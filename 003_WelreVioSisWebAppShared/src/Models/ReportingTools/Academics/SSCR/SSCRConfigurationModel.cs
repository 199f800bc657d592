/*
 * Holds an SSCR configuration with its named value mappings. Like the clearinghouse mappings, each
 * has a single-key form and a Keys-list form.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public class SSCRConfigurationModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public int SSNIdentificationTypeId { get; set; }

        /// <summary>
        /// No initializer, unlike the clearinghouse configuration, so this list is null until
        /// assigned.
        /// </summary>
        public virtual List<SSCRConfigurationValueMappingModelList> SSCRConfigurationValueMappings { get; set; }
    }

    public class SSCRConfigurationValueMappingModel
    {
        public int Id { get; set; }
        public int SSCRConfigurationId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class SSCRConfigurationValueMappingModelList : SSCRConfigurationValueMappingModel
    {
        public int? Key { get; set; }
    }

    public class SSCRConfigurationValueMappingModelDict : SSCRConfigurationValueMappingModel
    {
        /// <summary>
        /// Starts holding one null entry, so Count is 1 before any key is chosen.
        /// </summary>
        public List<int?> Keys { get; set; } = new(new List<int?> { null });
    }
}
