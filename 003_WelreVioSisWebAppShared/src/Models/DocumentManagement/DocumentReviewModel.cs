/*
 * One review of a document: notes, reviewer id and name, an optional score with its rubric text,
 * and an optional review date.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentReviewModel
    {
        #region Properties
        public int Id { get; set; }
        public int DocumentId { get; set; }
        public string ReviewNotes { get; set; }
        public int ReviewedByPersonId { get; set; }
        public string ReviewedByPersonName { get; set; }
        /// <summary>
        /// Nullable, so a review can be recorded without a score.
        /// </summary>
        public int? Score { get; set; }
        public string ScoringRubric { get; set; }
        public DateTimeOffset? ReviewDate { get; set; }
        #endregion
    }
}
