/*
 * Holds a clearinghouse report configuration and its value mappings. Two mapping shapes share one
 * base: a single nullable Key, or a Keys list for mappings that cover several keys. Only the
 * single-key form is stored on the configuration itself.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.ClearingHouse
{
    public class ClearingHouseConfigurationModel
    {
        public int Id { get; set; }
        [Required(ErrorMessage = "Required Field")]
        public string? Name { get; set; }
        public bool IsActive { get; set; }
        public int? IdentificationTypeId { get; set; }
        /// <summary>
        /// Required on a nullable int, so leaving the address type unset (null) fails with
        /// "Required Field".
        /// </summary>
        [Required(ErrorMessage = "Required Field")]
        public int? AddressTypeId { get; set; }
        public string? ReportTypeAH { get; set; }

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public virtual List<ClearingHouseConfigurationValueMappingModelList> ClearingHouseConfigurationValueMappings { get; set; } = new();
    }

    public class ClearingHouseConfigurationValueMappingModelList : ClearingHouseConfigurationValueMappingBaseClass
    {
        public int? Key { get; set; }
    }
    public class ClearingHouseConfigurationValueMappingModelDict : ClearingHouseConfigurationValueMappingBaseClass
    {
        /// <summary>
        /// Starts as a one-element list holding null, so Keys.Count is 1 before any key is chosen.
        /// </summary>
        public List<int?> Keys { get; set; } = new(new List<int?> { null });
    }
    /// <summary>
    /// Shared fields of both mapping shapes: the owning configuration id, the column name and its
    /// mapped value.
    /// </summary>
    public class ClearingHouseConfigurationValueMappingBaseClass
    {
        public int Id { get; set; }
        public int ClearingHouseConfigurationId { get; set; }
        public string ExcelColumn { get; set; }
        public string? Value { get; set; }
    }
}
