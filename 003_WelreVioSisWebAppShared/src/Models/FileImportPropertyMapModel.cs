/*
 * Maps one column of an imported file for an entity type onto a target property. It also carries a
 * suggested target, an optional extended property id and sample values.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models
{
    public class FileImportPropertyMapModel
    {
        public int Id { get; set; }
        public string EntityType { get; set; }
        public string ImportPropertyName { get; set; }
        public string TargetPropertyName { get; set; }
        public string SuggestedTargetPropertyName { get; set; }
        public int? ExtendedPropertyId { get; set; }
        public List<string> SampleValues { get; set; }
    }
}
