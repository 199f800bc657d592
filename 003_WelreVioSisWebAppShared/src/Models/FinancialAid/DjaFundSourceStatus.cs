/*
 * Status codes for a fund source, numbered explicitly from 6 to 19 without gaps, so none has the
 * value 0 and a default-initialised field matches no member.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public enum DjaFundSourceStatus
    {
        SchoolReview = 6,
        StudentReview = 7,
        StudentReviewCompleted = 8,
        ApprovedReadyOriginated = 9,
        ApprovedPrior45Days = 10,
        ApprovedPriorAwardYearUpdates = 11,
        SendToCOD = 12,
        Batched = 13,
        OriginatedAccepted = 14,
        OriginatedRejected = 15,
        ReadyToCrossCheck = 16,
        ApprovedPendingNewStart = 17,
        PendingExcessCash = 18,
        PendingAccountRefund = 19
    }
}
