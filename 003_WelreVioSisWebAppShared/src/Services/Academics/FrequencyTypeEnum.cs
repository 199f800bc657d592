/*
 * Ordinal choices First through Fourth plus Last, implicitly numbered 0 to 4.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics
{
    public enum FrequencyTypeEnum
    {
        First,
        Second,
        Third,
        Fourth,
        Last

    }
}
