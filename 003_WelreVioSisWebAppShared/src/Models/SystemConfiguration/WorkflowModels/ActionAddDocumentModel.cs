/*
 * Settings for a workflow action that adds a document: the document definition, a status, an
 * optional due-date count and notes.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public class ActionAddDocumentModel : ActionModel
    {
        /// <summary>
        /// A range starting at 1 makes the default 0 fail validation with the shown message, so a
        /// document must be picked.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "Select a Document")]
        public int DocumentDefinitionId { get; set; }

        public int? DateDueCount { get; set; }

        public string Notes { get; set; }

        [Range(1, int.MaxValue, ErrorMessage = "Select a Status")]
        public int DocumentStatusId { get; set; }

    }
}
