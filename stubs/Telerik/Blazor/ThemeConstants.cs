// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor;

public static class ThemeConstants
{
    public static class Button
    {
        public static class FillMode
        {
            public const string Flat = "flat";
        }

        public static class ThemeColor
        {
            public const string Primary = "primary";
        }
    }
}
