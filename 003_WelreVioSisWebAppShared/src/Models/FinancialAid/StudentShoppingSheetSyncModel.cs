/*
 * Carries one student's shopping-sheet sync data as a mutable record, with integer ids beside
 * nullable Guid links and no logic. Because it is a record, compiler-generated equality compares
 * every property value, so the hash code changes whenever a property is set.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

public record StudentShoppingSheetSyncModel
{

    public int Id { get; set; }
    public int PersonId { get; set; }
    public int StudentId { get; set; }
    public int CampusId { get; set; }
    public string StudentName { get; set; }
    public int? AcademicCalendarId { get; set; }
    public bool FinancialAidOptOut { get; set; }

    // Guid Fields
    public Guid? NewLeafEcarId { get; set; }
    public Guid? NewLeafStartTermPeriodId { get; set; }
    public Guid? NewLeafShoppingSheetId { get; set; }
    public Guid? NewLeafAcademicCalendar { get; set; }
    public Guid? NewLeafCostSchedule { get; set; }
    public Guid? NewLeafPace { get; set; }

    public int? StudentLivesWith { get; set; }
    public int? CampusTypeId { get; set; }
    public int? LivingSituationId { get; set; }
    public int? MealPlanId { get; set; }
    public int? TransportationTypeId { get; set; }
    /// <summary>
    /// HoursToDate, HoursGiven and WeeksGiven are nullable here but non-nullable decimals on
    /// ShoppingSheet, so copying between the two needs a rule for null.
    /// </summary>
    public decimal? HoursToDate { get; set; }
    public int? PackageMaxLoans { get; set; }
    public int? UseStandardBudgetForHours { get; set; }
    public decimal? HoursGiven { get; set; }
    public decimal? WeeksGiven { get; set; }
    public int? AreLoansExpected { get; set; }
    public int? FirstTimeBorrower { get; set; }
    public int? IsPLUSExpected { get; set; }
    public int? IsPLUSDenied { get; set; }
    public int? StudentEligibility { get; set; }
    public int? IncarceratedIndicator { get; set; }
    public int? FinancialAidAdvisorId { get; set; }
    public int? BBayOrSay { get; set; }
    public int? AbilityToBenefitTestAdministratorCode { get; set; }
    public DateTime? AbilityToBenefitCompletionDate { get; set; }
    public int? AbilityToBenefitTestCode { get; set; }

    public string SourceSystemRecordId { get; set; }
    public int? AdvisorId { get; set; }
    /// <summary>
    /// TermBased, like FinancialAidOptOut, is a non-nullable bool, so an unset value reads as false
    /// and cannot be told apart from an explicit false.
    /// </summary>
    public bool TermBased { get; set; }
    public string Reason { get; set; }
}
