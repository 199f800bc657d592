/*
 * Wraps a batch report result: an overall flag and message, plus one entry per file with its own
 * flag, message, name, MIME type and Base64 content.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics;

public class BatchReportResponse
{
    public List<BatchReportResponseData> Data { get; set; }
    public string Message { get; set; }
    public bool IsSuccess { get; set; }
}

public class BatchReportResponseData
{
    public bool IsSuccess { get; set; }
    public string DataBase64 { get; set; }
    public string Message { get; set; }
    public string FileName { get; set; }
    public string MimeType { get; set; }

}
