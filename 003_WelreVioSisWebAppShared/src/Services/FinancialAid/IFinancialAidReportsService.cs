/*
 * Exposes one report query that maps cash-flow selections to student detail rows; the list is
 * nullable, so callers must check for null.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid
{
    public interface IFinancialAidReportsService
    {
        Task<List<FinancialAidStudentDetails>?> GetProjectedCashFlowbyFundDetails(FinancialAidCashFlowSelections projectedCashFlowSelections);
    }
}
