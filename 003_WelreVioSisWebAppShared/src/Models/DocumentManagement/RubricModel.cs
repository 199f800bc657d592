/*
 * Whole rubric: a weighted flag, the shared score scale and the feature rows. The constructor
 * starts both collections empty. Clone and ToString both use System.Text.Json with default
 * options.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    using System;
    using System.Collections.Generic;
    using System.Text.Json;

    public class RubricModel
    {
        public RubricModel()
        {
            Scores = new List<RubricScoreDefinition>();
            Features = new List<RubricFeatureDefinition>();
        }

        public Boolean Weighted { get; set; }

        public ICollection<RubricScoreDefinition> Scores { get; set; }

        public ICollection<RubricFeatureDefinition> Features { get; set; }

        public RubricModel Clone()
        {
            // Serializing to JSON and reading it back builds new feature and score objects.
            // Changes made to the clone's lists or items therefore do not reach this instance.
            return JsonSerializer.Deserialize<RubricModel>(JsonSerializer.Serialize(this));
        }

        public override String ToString()
        {
            // The same JSON that Clone round-trips, with property names as declared, such as
            // "Weighted", "Scores" and "Features".
            return JsonSerializer.Serialize(this); 
        }
    }
}
