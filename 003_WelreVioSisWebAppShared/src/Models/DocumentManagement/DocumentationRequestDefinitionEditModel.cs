/*
 * Editable settings of a documentation request definition. They cover upload and download sources,
 * scope, charging, dynamic generation, staff review, payment provider, report source and term
 * requirements.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentationRequestDefinitionEditModel : BaseCrudModel, ICrudModel
    {
        #region Properties
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool IsUploadable { get; set; }
        public string DownloadableDocumentUrl { get; set; }
        public string DownloadStorageIdentifier { get; set; }
        public string DocumentScope { get; set; }
        public bool IsChargeable { get; set; }
        /// <summary>
        /// ChargeAmount, TransactionTypeId and PaymentProviderId are all nullable. Nothing here
        /// ties them to IsChargeable, so a definition can be non-chargeable and still carry an
        /// amount.
        /// </summary>
        public decimal? ChargeAmount { get; set; }
        public int? TransactionTypeId { get; set; }
        public bool IsDynamic { get; set; }
        public bool RequiresStaffReview { get; set; }
        public int? PaymentProviderId { get; set; }
        public string ReportSource { get; set; }
        public int MinimumNumberOfTerms { get; set; }
        public bool TermRegistrationRequired { get; set; }

        #endregion
    }
}
