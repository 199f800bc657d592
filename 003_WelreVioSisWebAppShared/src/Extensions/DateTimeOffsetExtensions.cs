/*
 * Turns offset timestamps into display text in this machine's local time zone, and the nullable
 * overloads return an empty string when no value is given. The date-and-time forms add the local
 * zone's daylight or standard name, chosen by whether that instant falls in daylight saving time
 * locally.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Extensions;

public static class  DateTimeOffsetExtensions
{
    public static string ToLocalDateTimeString(this DateTimeOffset dateTimeValue)
    {
        // Date and time are both shown in local time, and the label is always the local zone's
        // name, whatever offset the value carried.
        return $"{dateTimeValue.ToLocalTime().Date.ToShortDateString()} {dateTimeValue.ToLocalTime().DateTime.ToShortTimeString()} {(TimeZoneInfo.Local.IsDaylightSavingTime(dateTimeValue) ? TimeZoneInfo.Local.DaylightName : TimeZoneInfo.Local.StandardName)}";
    }

    public static string ToLocalDateTimeString(this DateTimeOffset? dateTimeValue)
    {
        var result = string.Empty;
        if (dateTimeValue is not null)
        {
            result = $"{dateTimeValue.Value.ToLocalTime().Date.ToShortDateString()} {dateTimeValue.Value.ToLocalTime().DateTime.ToShortTimeString()} {(TimeZoneInfo.Local.IsDaylightSavingTime(dateTimeValue.Value) ? TimeZoneInfo.Local.DaylightName : TimeZoneInfo.Local.StandardName)}";
        }

        return result;
    }

    public static string ToLocalDateString(this DateTimeOffset? dateTimeValue)
    {
        var result = string.Empty;
        if (dateTimeValue is not null)
        {
            result = dateTimeValue.Value.ToLocalTime().Date.ToShortDateString() ?? "";
        }

        return result;
    }

    public static string ToLocalDateString(this DateTimeOffset dateTimeValue)
    {
        return dateTimeValue.ToLocalTime().Date.ToShortDateString() ?? "";
    }
}
