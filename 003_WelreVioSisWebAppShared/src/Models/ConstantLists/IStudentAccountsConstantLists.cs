/*
 * Contract supplying the date ranges used to age student accounts, as select options.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.ConstantLists
{
    public interface IStudentAccountsConstantLists
    {
        List<SelectOptionModel> GetAgingAccountDateRanges();
    }
}
