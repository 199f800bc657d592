namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    /// <summary>
    /// Which weekday of the month a monthly schedule pattern falls on.
    /// </summary>
    public enum MonthlyFrequencyType
    {
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Last = 5
    }
}
