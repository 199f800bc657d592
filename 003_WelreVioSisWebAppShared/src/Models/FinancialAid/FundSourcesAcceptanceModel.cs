/*
 * Groups fund source acceptance entries under one student id; the list starts null until set.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

public class FundSourcesAcceptanceModel
{
    public int StudentId { get; set; }
    public List<FundSourceAcceptanceModel> FundSources { get; set; }
}
