/*
 * Enum naming three kinds of US international record: base, student and exchange visitor.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics.International
{
    public enum USInternationalType
    {
        BASE,
        STUDENT,
        EXCHANGE_VISITOR
    }
}
