/*
 * List row for documentation request definitions. It keeps the flags, report source, scope and
 * term rules shown in listings, and leaves out charge amounts and download sources.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentationRequestDefinitionListModel : BaseCrudModel, ICrudModel
    {
        #region Properties
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string ReportSource { get; set; }
        public bool IsChargeable { get; set; }
        public bool IsDynamic { get; set; }
        public bool RequiresStaffReview { get; set; }
        public string DocumentScope { get; set; }
        public int MinimumNumberOfTerms { get; set; }
        public bool TermRegistrationRequired { get; set; }
        #endregion
    }
}
