/*
 * Editable state of one documentation request. It covers requester, definition, charge, processor,
 * dates, status, stored output, payment transaction and review flags, and two comment fields of up
 * to 500 characters each.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentationRequestEditModel
    {
        #region Properties
        public int Id { get; set; }
        public int PersonId { get; set; }
        public string PersonName { get; set; }
        public string StudentIdentifier { get; set; }
        public int DocumentationRequestDefinitionId { get; set; }
        public string DocumentationRequestDefinitionName { get; set; }
        public bool IsChargeable { get; set; }
        public decimal? ChargeAmount { get; set; }
        public int? ProcessedByPersonId { get; set; }
        public string ProcessedByPersonName { get; set; }
        /// <summary>
        /// Not nullable, unlike StatusDate, so every request carries a request date; it is the
        /// type's default value until set.
        /// </summary>
        public DateTimeOffset DateRequested { get; set; }
        public DateTimeOffset? StatusDate { get; set; }
        /// <summary>
        /// Typed as the enum, so a status value has to map to an enum member when it is bound, even
        /// though StatusName is carried beside it.
        /// </summary>
        public DocumentRequestStatusEnum StatusId { get; set; }
        public string StatusName { get; set; }
        public bool IsModified { get; set; }
        public string StorageIdentifier { get; set; }
        public string TransactionReferenceNumber { get; set; }

        public bool IsDynamic { get; set; }
        public bool RequiresStaffReview { get; set; }
        public int? PaymentProviderId { get; set; }
        public int? TransactionTypeId { get; set; }
        public int? RequestedDocumentTypeId { get; set; }
        public int? TransactionId { get; set; }
        public int? TermId { get; set; }
        
        /// <summary>
        /// Validation rejects more than 500 characters; null passes, because MaxLength does not
        /// check null.
        /// </summary>
        [MaxLength(500)]
        public string InternalComment { get; set; }
        [MaxLength(500)]
        public string StudentPortalComment { get; set; }
        #endregion
    }
}
