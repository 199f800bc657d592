using System.Globalization;
using System.Reflection;

namespace QuasaLix;

/// <summary>
/// Build facts shown in the About box; the build stamps the time into the assembly's metadata.
/// </summary>
public static class Constants
{
    public static DateTime CompilationTimestampUtc { get; } = DateTime.Parse(
        typeof(Constants).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == nameof(CompilationTimestampUtc)).Value!,
        CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
}
