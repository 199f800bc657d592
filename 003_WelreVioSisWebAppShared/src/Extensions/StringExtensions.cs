/*
 * Small string helpers: last-occurrence replacement, lowercase file-name cleaning, delimiting
 * camel case, whitespace-aware emptiness checks, and parsing JSON text into JsonDataValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace WelreVio.Sis.WebApp.Shared.Extensions;

public static class StringExtensions
{
    public static string ReplaceLast(this string source, string find, string replace)
    {
        // If find does not occur, place is -1 and Remove throws.
        var place = source.LastIndexOf(find);

        var result = source.Remove(place, find.Length).Insert(place, replace);
        return result;
    }
    
    /// <summary>
    /// The number is matched as its text, so ReplaceLast("a12b12", 12, "x") gives "a12bx".
    /// </summary>
    public static string ReplaceLast(this string source, int find, string replace)
    {
        var place = source.LastIndexOf(find.ToString());

        var result = source.Remove(place, find.ToString().Length).Insert(place, replace);
        return result;
    }

    public static string CleanFileName(this string source, string replace = "-", bool replaceSpaces = true)
    {
        var invalidFileNameChars = Path.GetInvalidFileNameChars();
        // Lowercases first, then replaces each invalid character with replace, so "A/B" becomes
        // "a-b".
        var result = string.Join(replace, source.ToLower().Split(invalidFileNameChars));
        if (replaceSpaces)
        {
            result = string.Join(replace, result.Split(" "));
        }
        return result;
    }
    
    /// <summary>
    /// Puts the delimiter before every uppercase letter except the first character, so "StudentId"
    /// gives "Student_Id".
    /// </summary>
    public static string AddDelimiterToCamelCase(this string source, string delimiter = "_") => string.Concat(source.Select((x, i) => i > 0 && char.IsUpper(x) ? $"{delimiter}{x}" : x.ToString()));

    public static bool IsNotEmpty(this string? value)
    {
        return !string.IsNullOrWhiteSpace(value);
    }

    public static bool IsEmpty(this string? value)
    {
        return string.IsNullOrWhiteSpace(value);
    }

    public static JsonDataValues ToJsonValues(this string? value)
    {
        // Null, empty or whitespace-only input yields a new instance with an empty array, while
        // other text must be valid JSON or Deserialize throws.
        if (value.IsNotEmpty())
        {
            return JsonSerializer.Deserialize<JsonDataValues>(value!)!;
        }

        return new JsonDataValues();
    }
}
