/*
 * Requests a misc receipt report, naming its target through IsStudentGroup, StudentId and
 * StudentGroupId, with extra string parameters in a dictionary that starts empty.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class MiscReceiptReportRequest
    {
        public bool IsStudentGroup { get; set; }

        public int StudentId { get; set; }

        public int StudentGroupId { get; set; }

        public Dictionary<string, string> ReportRequestParameters { get; set; } = new();
    }
}
