/*
 * Filter with optional campus, status, program and student ID lists and a date-time range.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.StudentAccounts;
public class TitleIVCreditBalanceReportModel
{
    /// <summary>
    /// Both ends default to the current UTC time, read in two separate calls, so an untouched range
    /// is at most a few ticks wide.
    /// </summary>
    public TitleIVCreditBalanceReportModel()
    {
        StartDateTime = DateTime.UtcNow;
        EndDateTime = DateTime.UtcNow;
    }

    public List<int>? CampusIds { get; set; }
    public List<int>? StudentStatusIds { get; set; }
    public List<int>? ProgramIds { get; set; }
    public List<int>? StudentIds { get; set; }
    public DateTime StartDateTime { get; set; }
    public DateTime EndDateTime { get; set; }
}
