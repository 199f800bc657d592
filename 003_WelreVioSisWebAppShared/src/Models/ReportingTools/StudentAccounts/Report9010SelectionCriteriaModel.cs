/*
 * Criteria for a Report9010 run: institution, date range and status IDs. As a record, equality
 * compares the list by reference.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.StudentAccounts;
public record Report9010SelectionCriteriaModel
{
    public int InstitutionId { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public List<int> StudentStatuses {get;set;}
}
