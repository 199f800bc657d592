/*
 * Summarizes one student's account: identity, program, campus, terms and several nullable
 * balances. Setting AgingAccountDate also recomputes AgingAccountDateString, the code of the aging
 * range the date falls in. The two stay paired because the string can only be written through that
 * setter.
 */
using WelreVio.Sis.WebApp.Shared.Models.ConstantLists;
using System;

namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class AccountBalanceModel
{
    public int StudentId { get; set; }
    public int PersonId { get; set; }
    public string StudentIdentifier { get; set; }
    public string PersonName { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string PreferredName { get; set; }
    public string StatusName { get; set; }
    public string StartTermName { get; set; }
    public string AccountTypeName { get; set; }
    public string ProgramName { get; set; }
    public string ProgramCode { get; set; }
    public string CampusName { get; set; }
    public string CampusCode { get; set; }
    public string CurrentTermName { get; set; }
    public decimal? EnrollmentAccountBalance { get; set; }
    public decimal? OverallAccountBalance { get; set; }
    public decimal? DeferredRevenueBalance { get; set; }
    public decimal? PaymentPlanBalance { get; set; }
    public DateOnly? LastPaymentDate { get; set; }
    public DateOnly? WithdrawalDate { get; set; }

    private DateOnly? _agingAccountDate;

    /// <summary>
    /// The range is fixed at assignment against today's date. A model kept past midnight keeps its
    /// old range until the date is assigned again.
    /// </summary>
    public DateOnly? AgingAccountDate
    {
        get => _agingAccountDate;
        set
        {
            _agingAccountDate = value;
            AgingAccountDateString = CalculateAgingAccountDateString(value);
        }
    }

    /// <summary>
    /// The private setter means only AgingAccountDate can change this value.
    /// </summary>
    public string AgingAccountDateString { get; private set; }

    private string CalculateAgingAccountDateString(DateOnly? agingAccountDate)
    {
        if (agingAccountDate.HasValue)
        {
            // Counts whole days from the aging date to today, truncating any fraction.
            var days = (int)(DateTime.Today - agingAccountDate.Value.ToDateTime(TimeOnly.MinValue)).TotalDays;

            // The ranges are contiguous whole-day bands. A date 45 days back gives days = 45 and
            // the 31–60 code, while 121 or more reaches the final branch.
            if (days >= 0 && days <= 30)
                return StudentAccountsConstantListsValues.AgingAccountDateRange_Code_0_30_Days;
            else if (days >= 31 && days <= 60)
                return StudentAccountsConstantListsValues.AgingAccountDateRange_Code_31_60_Days;
            else if (days >= 61 && days <= 90)
                return StudentAccountsConstantListsValues.AgingAccountDateRange_Code_61_90_Days;
            else if (days >= 91 && days <= 120)
                return StudentAccountsConstantListsValues.AgingAccountDateRange_Code_91_120_Days;
            else
                return StudentAccountsConstantListsValues.AgingAccountDateRange_Code_120_Plus_Days;
        }

        // A null date yields the not-applicable code instead of a range.
        return StudentAccountsConstantListsValues.AgingAccountDateRange_Code_NA;
    }
}
