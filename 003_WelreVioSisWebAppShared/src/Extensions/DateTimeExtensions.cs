/*
 * Formats an optional date as the current culture's short date, or returns an empty string when it
 * has no value.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Extensions;

public static class  DateTimeExtensions
{
    public static string ToDisplayString(this DateTime? dateTimeValue)
    {
        if (dateTimeValue is null)
        {
            return "";
        }

        return dateTimeValue.Value.ToShortDateString();     
    }
}
