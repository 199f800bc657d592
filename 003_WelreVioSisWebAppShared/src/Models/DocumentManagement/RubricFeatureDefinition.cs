/*
 * One rubric row: a name, an integer weight, a position index, the currently selected score and
 * its own list of score choices.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class RubricFeatureDefinition
    {
        /// <summary>
        /// Creates Scores as an empty list so that a new feature can take score choices at once.
        /// </summary>
        public RubricFeatureDefinition()
        {
            Scores = new List<RubricScoreDefinition>();
        }

        public string Name { get; set; }

        public Int32 Weight { get; set; }

        public ICollection<RubricScoreDefinition> Scores { get; set; }

        public Int32 Index { get; set; }

        public Int32 SelectedScore { get; set; }
    }
}
