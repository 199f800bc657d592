/*
 * Edit form for an academic year awarding status, linked to its awarding status type by id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AcademicYearAwardingStatusEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        /// <summary>
        /// Plain int, so an unselected type arrives as 0; no annotation here rejects it.
        /// </summary>
        public int AwardingStatusTypeId { get; set; }
        public string? AwardingStatusTypeName { get; set; }
        public string? Code { get; set; }
        public string? Name { get; set; }
        public string? SourceSystemRecordId { get; set; }
    }
}
