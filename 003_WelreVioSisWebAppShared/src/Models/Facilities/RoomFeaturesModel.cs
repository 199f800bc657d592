/*
 * Wraps a room's feature rows in a list that starts empty. Each row pairs a feature id and name
 * with a quantity.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Facilities
{
    public class RoomFeaturesModel
    {
        public List<RoomFeatureModel> RoomFeatures { get; set; } = new List<RoomFeatureModel>();
    }

    public class RoomFeatureModel
    {
        /// <summary>
        /// Row id, kept apart from FeatureId, which names the feature itself.
        /// </summary>
        public int Id { get; set; }
        [Required]
        public int FeatureId { get; set; }
        public string FeatureName { get; set; }
        [Required]
        public int Quantity { get; set; }
    }
}
