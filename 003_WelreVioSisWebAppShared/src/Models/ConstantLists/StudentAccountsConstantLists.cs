/*
 * Supplies the aging-bucket options for student account balances: five day ranges from 0-30
 * through over 120, plus N/A. Each bucket's label text serves both as the stored Code and as the
 * localization key for its display Name.
 */
using Microsoft.Extensions.Localization;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.ConstantLists
{
    public class StudentAccountsConstantLists : IStudentAccountsConstantLists
    {
        private readonly IStringLocalizer<SharedResourceStrings> _loc;

        /// <summary>
        /// Names come from the localizer indexed by the code itself. Where no resource exists, the
        /// standard localizer returns the key, so the Name then reads the same as the Code, e.g.
        /// 61-90 Days.
        /// </summary>
        public List<SelectOptionModel> GetAgingAccountDateRanges()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel() { Name = _loc[StudentAccountsConstantListsValues.AgingAccountDateRange_Code_0_30_Days], Code = StudentAccountsConstantListsValues.AgingAccountDateRange_Code_0_30_Days},
                new SelectOptionModel() { Name = _loc[StudentAccountsConstantListsValues.AgingAccountDateRange_Code_31_60_Days], Code = StudentAccountsConstantListsValues.AgingAccountDateRange_Code_31_60_Days},
                new SelectOptionModel() { Name = _loc[StudentAccountsConstantListsValues.AgingAccountDateRange_Code_61_90_Days], Code = StudentAccountsConstantListsValues.AgingAccountDateRange_Code_61_90_Days },
                new SelectOptionModel() { Name = _loc[StudentAccountsConstantListsValues.AgingAccountDateRange_Code_91_120_Days], Code = StudentAccountsConstantListsValues.AgingAccountDateRange_Code_91_120_Days },
                new SelectOptionModel() { Name = _loc[StudentAccountsConstantListsValues.AgingAccountDateRange_Code_120_Plus_Days], Code = StudentAccountsConstantListsValues.AgingAccountDateRange_Code_120_Plus_Days },
                new SelectOptionModel() { Name = _loc[StudentAccountsConstantListsValues.AgingAccountDateRange_Code_NA], Code = StudentAccountsConstantListsValues.AgingAccountDateRange_Code_NA },
            };
        }
    }

    /// <summary>
    /// These strings are the shown text and the keys at once, so editing one changes the saved code
    /// and the resource lookup together. They are static fields rather than const and are read at
    /// run time.
    /// </summary>
    public static class StudentAccountsConstantListsValues
    {
        public static string AgingAccountDateRange_Code_0_30_Days = "0-30 Days";
        public static string AgingAccountDateRange_Code_31_60_Days = "31-60 Days";
        public static string AgingAccountDateRange_Code_61_90_Days = "61-90 Days";
        public static string AgingAccountDateRange_Code_91_120_Days = "91-120 Days";
        public static string AgingAccountDateRange_Code_120_Plus_Days = ">120 Days";
        public static string AgingAccountDateRange_Code_NA = "N/A";
    }
}
