/*
 * One row of the report card grid, holding status flags, run times, and names for the term,
 * address type and last modifier.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics
{
    public class ReportCardGridModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsMidtermReportCard { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsSent { get; set; }
        /// <summary>
        /// Plain DateTime values, so a run that has not ended still carries a default DateTime
        /// rather than null.
        /// </summary>
        public DateTime DateStarted { get; set; }
        public DateTime DateEnded { get; set; }
        public int TermId { get; set; }
        public string TermName { get; set; }
        public int AddressTypeId { get; set; }
        public string AddressTypeName { get; set; }
        public int LastModifiedByPersonId { get; set; }
        public string LastModifiedByPersonName { get; set; }
    }
}
