/*
 * Carries report definitions with a success flag and message. Each definition has a path, title
 * and description, plus flags for custom or standard and for home page or reporting tools
 * placement.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration
{
    public class ReportsResponseModel
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Starts empty, so callers can add to or loop over it without a null check unless it is
        /// set to null.
        /// </summary>
        public List<ReportDefinitionModel> ReportsList { get; set; } = new List<ReportDefinitionModel> ();
    }
    public class ReportDefinitionModel
    {
        public int Id { get; set; }
        /// <summary>
        /// Set independently of ParameterNames; nothing here keeps the two consistent.
        /// </summary>
        public  bool HasTermIdParameter  {get; set;}
        public string ReportPath { get; set; }
        public string ReportTitle { get; set; }
        public string Description { get; set; }
        public bool IsCustom { get; set; }
        public bool IsStandard { get; set; }
        public bool AddToHomePage { get; set; }
        public bool AddToReportingTools { get; set; }
        /// <summary>
        /// Also starts as an empty list rather than null.
        /// </summary>
        public List<string> ParameterNames { get; set; } = new List<string>();
    }
}
