/*
 * Holds the full editable settings of one document definition: upload, download, portal and review
 * settings, scoring limits, term requirements and default status ids. Four child collections
 * travel with it: ISIR triggers, reviewers, accepted file extensions and attachments. Each
 * collection starts as an empty list, so a new instance can be filled or enumerated without null
 * checks.
 */
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;


namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentDefinitionEditModel : BaseCrudModel, ICrudModel
    {
        #region Properties
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Instructions { get; set; }
        public int DocumentTypeId { get; set; }
        public bool IsUploadable { get; set; }
        public bool IsDownloadable { get; set; }
        public string DownloadableDocumentUrl { get; set; }
        public string DownloadStorageIdentifier { get; set; }
        public string DocumentScope { get; set; }
        public string AcceptanceMethod { get; set; }
        public int MaximumScore { get; set; }
        public string Rubric { get; set; }
        public int MinimumNumberReviews { get; set; }
        public bool CanBeUploadedFromPortal { get; set; }
        public bool CanBeViewedFromPortal { get; set; }
        public int? ModuleId { get; set; }
        public int MinimumNumberOfTerms { get; set; }
        public bool TermRegistrationRequired { get; set; }

        /// <summary>
        /// Data-annotation validation fails when the string is longer than 39 characters; a null
        /// value passes, because MaxLength does not check null.
        /// </summary>
        [MaxLength(39)]
        public string? ISIRCommentCodes { get; set; }
        /// <summary>
        /// Both default status ids are nullable, so a definition can be saved with no default
        /// status set.
        /// </summary>
        public int? DefaultDocumentStatusId { get; set; }
        public int? DefaultUploadDocumentStatusId { get; set; }
        /// <summary>
        /// These lists start empty rather than null; callers that replace a list with null lose
        /// that guarantee.
        /// </summary>
        public List<DocumentDefinitionIsirTriggerModel> DocumentDefinitionIsirTriggers { get; set; } = new List<DocumentDefinitionIsirTriggerModel>();
        public List<DocumentReviewerModel> DocumentReviewers { get; set; } = new List<DocumentReviewerModel>();
        public List<ExtensionModel> Extensions { get; set; } = new List<ExtensionModel>();
        public List<UploadFileModel> Attachment { get; set; } = new List<UploadFileModel>();
        #endregion
    }
}
