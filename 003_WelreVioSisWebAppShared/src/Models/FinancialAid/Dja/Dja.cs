/*
 * Holds two plain data shapes with public get/set properties and no logic, so nothing here
 * validates, parses or links values. Any relation between them rests on matching identifier
 * properties such as AcId, IgId and OrgId, which both types declare as Guid.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid.Dja;

public class TermCostManager
{
    public Guid Id { get; set; }
    /// <summary>
    /// Begin and end dates are strings, so neither a date format nor a begin-before-end order is
    /// checked here; callers must parse them.
    /// </summary>
    public string EffectiveBeginDate { get; set; }
    public string EffectiveEndDate { get; set; }
    public string Name { get; set; }
    public string EntityStatus { get; set; }
    public int Costs { get; set; }
    public Guid AcId { get; set; }
    public Guid EcarId { get; set; }
    public Guid IgId { get; set; }
    public Guid OrgId { get; set; }
    public string Url { get; set; }
}


public class ShoppingSheet
{
    public Guid Id { get; set; }
    public string SSN { get; set; }
    public string LastName { get; set; }
    public string FirstName { get; set; }
    /// <summary>
    /// Non-nullable DateTime and Guid properties left unset read as DateTime.MinValue and
    /// Guid.Empty rather than null, unlike the nullable ids below, which can mark an absent link.
    /// </summary>
    public DateTime TimeStamp { get; set; }
    public DateTime StartDate { get; set; }
    public string ClientName { get; set; }
    public string BudgetName { get; set; }
    public string AcademicCalendarName { get; set; }
    public string AcademicCalendarType { get; set; }
    public string ProgramType { get; set; }
    public decimal HoursInProgram { get; set; }
    public decimal WeeksInProgram { get; set; }
    public bool IsActive { get; set; }
    public decimal HoursToDate { get; set; }
    public decimal HoursGiven { get; set; }
    public decimal WeeksGiven { get; set; }
    public decimal AidRequestCount { get; set; }
    public string LastUpdatedUserName { get; set; }
    public Guid AcId { get; set; }
    public Guid StudentId { get; set; }
    public Guid StatusId { get; set; }
    public Guid LeadId { get; set; }
    public string ClientId { get; set; }
    public Guid? StartingTermPeriodId { get; set; }
    public Guid? StartingTermPeriodRangeId { get; set; }
    public Guid? TermCostId { get; set; }
    public Guid? PaceId { get; set; }
    public Guid? CostId { get; set; }
    public Guid IgId { get; set; }
    public Guid OrgId { get; set; }
    public string URL { get; set; }
}
