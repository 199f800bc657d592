/*
 * Identifies one ISIR transaction by identifier, year indicator, transaction number and receipt
 * date.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

public class IsirListModel
{
    public string ISIRIdentifier { get; set; }
    public string YearIndicator { get; set; }
    public string TransactionNumber { get; set; }
    public DateTime TransactionReceiptDate { get; set; }
}
